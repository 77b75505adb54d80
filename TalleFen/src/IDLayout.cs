/*
 * Binds to a COM layout object that can be initialized, saved to or loaded from an object passed
 * as a raw IUnknown pointer, and asked which page, pane and trace are active.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

namespace TalleFen
{
    [ComImport]
    [Guid("999FCA8A-1030-40E4-B353-47BE1C8D4C9D")]
    [DefaultMember("Pages")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDLayout
    {
        [DispId(3)]
        void Save([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkStream);

        [DispId(4)]
        void Load([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkStream);

        /// <summary>
        /// All three active objects come back in one call as out interface references rather than
        /// as a return value.
        /// </summary>
        [DispId(5)]
        void GetActive(
            [Out, MarshalAs(UnmanagedType.Interface)] out DPage itfPage,
            [Out, MarshalAs(UnmanagedType.Interface)] out DPane itfPane,
            [Out, MarshalAs(UnmanagedType.Interface)] out DTrace itfTrace
        );

        [DispId(23)]
        void InitLayout();
    }
}
