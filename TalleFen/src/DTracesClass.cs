/*
 * Wraps the COM collection of traces. AddTrace returns a new DTrace directly. AddDataSource takes
 * a data-source name as a string and hands back a DTrace through its out parameter, and
 * AddDataSources takes many names at once in one VARIANT. Index and MoveIndex work by integer
 * position, and foreach walks the traces through GetEnumerator.
 */
namespace TalleFen
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FAggregatable), Guid("999FCA8A-102A-40E4-B353-47BE1C8D4C9D"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class DTracesClass : IDTraces, DTraces, IEnumerable
    {
        /// <summary>
        /// The flags FRestricted | FHidden are the same as the pane collection's
        /// enumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// AddTrace returns its DTrace as the method result, while AddDataSource returns one
        /// through an out parameter; both are marshaled as COM interface pointers.
        /// </summary>
        [DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern DTrace AddTrace();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Index([In, MarshalAs(UnmanagedType.Interface)] DTrace iTrace);
        /// <summary>
        /// The wrapper passes both ints through without checking them. An index the COM object
        /// rejects comes back as a failing HRESULT, which the runtime raises as a COMException.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MoveIndex([In] int fromIndex, [In] int toIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void AddDataSource([Out, MarshalAs(UnmanagedType.Interface)] out DTrace pVal, [MarshalAs(UnmanagedType.BStr), In] string dsName);
        /// <summary>
        /// dsNames is sent as a VARIANT, so a managed string array placed in it arrives as a
        /// SAFEARRAY of BSTRs.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddDataSources([MarshalAs(UnmanagedType.Struct), In] object dsNames);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void InitTraces();
    }
}
