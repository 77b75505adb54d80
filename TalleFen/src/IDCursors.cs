/*
 * Declares a COM-imported dual interface through which .NET code drives an existing collection
 * object. Items are added, removed by reference or by index, saved and loaded through a parent
 * object passed as a raw IUnknown pointer, and per-item time, color and visibility are read and
 * written through get_ and set_ methods that take an item number.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace TalleFen
{
    [ComImport]
    [Guid("999FCA8A-1005-40E4-B353-47BE1C8D4C9D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDCursors : System.Collections.IEnumerable
    {
        #region Inherited
        /// <summary>
        /// DISPID -4 is the standard new-enum id. The custom marshaler wraps the object's
        /// IEnumVARIANT as an IEnumerator, so foreach can walk the collection from .NET.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        new System.Collections.IEnumerator GetEnumerator();
        #endregion

        [DispId(1)]
        void Add([Out, MarshalAs(UnmanagedType.Interface)] out CDCursor pVal);

        [DispId(2)]
        void Delete([In, MarshalAs(UnmanagedType.Interface)] CDCursor pVal);

        [DispId(3)]
        void DeleteIndex([In] int lVal);

        /// <summary>
        /// Each get_ and set_ pair here shares one DISPID, as an IDispatch property's get and put
        /// do; itemNo selects the item in both.
        /// </summary>
        [DispId(5)]
        double get_time([In] int itemNo);
        [DispId(5)]
        void set_time([In] int itemNo, [In] double pVal);

        /// <summary>
        /// The OLE_COLOR alias marks this unsigned 32-bit value as a color when the type library is
        /// read.
        /// </summary>
        [DispId(6)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_Color([In] int itemNo);
        [DispId(6)]
        void set_Color([In] int itemNo, [In, ComAliasName("stdole.OLE_COLOR")] uint pVal);

        [DispId(10)]
        void Save([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);

        [DispId(11)]
        void Load([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);

        [DispId(13)]
        void set_Show([In] int itemNo, [In] bool pVal);
        [DispId(13)]
        bool get_Show([In] int itemNo);
    }
}
