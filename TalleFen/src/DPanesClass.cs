/*
 * Wraps the COM collection of panes. AddPane returns a new DPane, Index and MoveIndex find and
 * reorder panes by integer position, and foreach works through GetEnumerator. Every member is
 * extern and forwards to the COM object, so the wrapper holds no managed state of its own.
 */
namespace TalleFen
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("999FCA8A-1021-40E4-B353-47BE1C8D4C9D"), TypeLibType(TypeLibTypeFlags.FAggregatable), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class DPanesClass : IDPanes, DPanes, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enum dispatch id. The custom marshaler turns the COM
        /// IEnumVARIANT into an IEnumerator, and the restricted and hidden flags keep the method
        /// out of type-library browsers.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumerator GetEnumerator();
        [return: MarshalAs(UnmanagedType.Interface)] [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern DPane AddPane();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Index([In, MarshalAs(UnmanagedType.Interface)] DPane iPane);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveIndex([In] int fromIndex, [In] int toIndex);
        /// <summary>
        /// The sizes travel as a VARIANT passed by reference, so an array stored in the object
        /// crosses as a variant and the COM side may replace it on return.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPaneHeights([MarshalAs(UnmanagedType.Struct)] ref object pSizeArray);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InitPanes();
    }
}
