/*
 * Wraps a COM slice object. Through out parameters it reports an untyped drawing surface, its
 * integer width and height, a start and end time as doubles, and the flag from IsYAnnoSlice.
 */
namespace TalleFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The type library marks this class FCanCreate, while the other wrapped classes here are
    /// marked only FAggregatable.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("999FCA8A-1038-40E4-B353-47BE1C8D4C9D"), ComImport]
    public class DSliceClass : IDSlice, DSlice
    {
        /// <summary>
        /// The surface arrives as a plain IUnknown object. A caller casts it to the interface it
        /// needs, and the runtime then queries the COM object for that interface.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetSurface([MarshalAs(UnmanagedType.IUnknown)] out object pSurfaces);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetWidth(out int piWidth);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void GetHeight(out int piHeight);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void GetSliceTime(out double pSliceStart, out double pSliceEnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void IsYAnnoSlice(out bool bYAnno);
    }
}
