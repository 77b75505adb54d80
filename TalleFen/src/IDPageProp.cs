/*
 * Exposes a COM page-property object that copies from another object and saves to or loads from a
 * parent, each passed as an IUnknown pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
    [ComImport]
    [Guid("999FCA8A-1013-40E4-B353-47BE1C8D4C9D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDPageProp
    {
        [DispId(16)]
        void Copy([In, MarshalAs(UnmanagedType.IUnknown)] object iUnknown);

        [DispId(17)]
        void Save([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);

        [DispId(18)]
        void Load([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
    }
}
