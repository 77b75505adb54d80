/*
 * Declares the COM collection of pages. Its pages can be enumerated with foreach, added, located
 * by Index, moved between positions and initialized, and the collection can be given data sources
 * named in a single VARIANT argument.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace TalleFen
{
    [ComImport]
    [Guid("999FCA8A-1016-40E4-B353-47BE1C8D4C9D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDPages : System.Collections.IEnumerable
    {
        #region Inherited
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        new System.Collections.IEnumerator GetEnumerator();
        #endregion

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DPage AddPage();

        /// <summary>
        /// Index returns the position of the given page object, and MoveIndex takes positions as
        /// fromIndex and toIndex.
        /// </summary>
        [DispId(3)]
        int Index([In, MarshalAs(UnmanagedType.Interface)] DPage iPage);

        [DispId(6)]
        void MoveIndex([In] int fromIndex, [In] int toIndex);

        /// <summary>
        /// MarshalAs Struct sends dsNames as a VARIANT, so the runtime converts the caller's object
        /// on the way in.
        /// </summary>
        [DispId(7)]
        void AddDataSources([In, MarshalAs(UnmanagedType.Struct)] object dsNames);

        [DispId(8)]
        void InitPages();
    }
}
