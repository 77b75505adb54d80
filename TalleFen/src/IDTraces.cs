/*
 * Declares the COM collection of traces, which foreach enumerates through DISPID -4. Traces can be
 * added empty, added from one named data source or from several, located by Index, moved between
 * positions and initialized.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace TalleFen
{
    [ComImport]
    [Guid("999FCA8A-1028-40E4-B353-47BE1C8D4C9D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDTraces : System.Collections.IEnumerable
    {
        #region Inherited
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        new System.Collections.IEnumerator GetEnumerator();
        #endregion

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DTrace AddTrace();

        [DispId(3)]
        int Index([In, MarshalAs(UnmanagedType.Interface)] DTrace iTrace);

        [DispId(6)]
        void MoveIndex([In] int fromIndex, [In] int toIndex);

        /// <summary>
        /// The new trace comes back in pVal rather than as a return value, and dsName crosses as a
        /// BSTR.
        /// </summary>
        [DispId(7)]
        void AddDataSource(
            [Out, MarshalAs(UnmanagedType.Interface)] out DTrace pVal,
            [In, MarshalAs(UnmanagedType.BStr)] string dsName
        );

        /// <summary>
        /// dsNames is passed as a single VARIANT, unlike the one BSTR name that AddDataSource
        /// takes.
        /// </summary>
        [DispId(8)]
        void AddDataSources(
            [In, MarshalAs(UnmanagedType.Struct)] object dsNames
        );

        [DispId(9)]
        void InitTraces();
    }
}
