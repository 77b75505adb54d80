/*
 * Declares a dual COM interface, bound by its GUID, whose single call reports a pane height
 * through an out integer.
 */
#pragma warning disable 1591

namespace TalleFen
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("999FCA8A-1042-40E4-B353-47BE1C8D4C9D")]
    [ComImport()]
    public interface IPaneDraw
    {
        [DispId(1)]
        void GetHeight(out int iHeight);
    }
}
