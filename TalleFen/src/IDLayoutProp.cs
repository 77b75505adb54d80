/*
 * Wraps a COM object whose shown members save its state into, and load it from, a parent object
 * passed as a raw IUnknown pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
    [ComImport]
    [Guid("999FCA8A-100D-40E4-B353-47BE1C8D4C9D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDLayoutProp
    {
        [DispId(10)]
        void Save([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);

        [DispId(11)]
        void Load([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
    }
}
