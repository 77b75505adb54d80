/*
 * Declares the COM collection of panes with the same add, Index, MoveIndex and init members and
 * DISPIDs as the page collection, plus a call that sets pane heights from one array argument.
 * foreach runs through the DISPID -4 enumerator.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace TalleFen
{
    [ComImport]
    [Guid("999FCA8A-101F-40E4-B353-47BE1C8D4C9D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDPanes : System.Collections.IEnumerable
    {
        #region Inherited
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        new System.Collections.IEnumerator GetEnumerator();
        #endregion

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DPane AddPane();

        [DispId(3)]
        int Index([In, MarshalAs(UnmanagedType.Interface)] DPane iPane);

        [DispId(6)]
        void MoveIndex([In] int fromIndex, [In] int toIndex);

        /// <summary>
        /// pSizeArray crosses as a VARIANT by reference, so the callee can read it and hand back a
        /// changed value in the same variable.
        /// </summary>
        [DispId(7)]
        void SetPaneHeights([MarshalAs(UnmanagedType.Struct)] ref object pSizeArray);

        [DispId(8)]
        void InitPanes();
    }
}
