/*
 * Wraps a COM pane-property object that saves its state into, and loads it from, a parent passed
 * as a raw IUnknown pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
    [ComImport]
    [Guid("999FCA8A-101C-40E4-B353-47BE1C8D4C9D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDPaneProp
    {
        [DispId(9)]
        void Save([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);

        [DispId(10)]
        void Load([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
    }
}
