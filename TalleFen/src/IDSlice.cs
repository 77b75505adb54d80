/*
 * Reads from a COM slice object its surface as a raw IUnknown, its integer width and height, the
 * start and end times it spans, and the IsYAnnoSlice flag.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
    [ComImport]
    [Guid("999FCA8A-1036-40E4-B353-47BE1C8D4C9D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDSlice
    {
        [DispId(1)]
        void GetSurface([Out, MarshalAs(UnmanagedType.IUnknown)] out object pSurfaces);

        [DispId(2)]
        void GetWidth([Out] out int piWidth);

        [DispId(3)]
        void GetHeight([Out] out int piHeight);

        [DispId(4)]
        void GetSliceTime([Out] out Double pSliceStart, [Out] out Double pSliceEnd);

        [DispId(5)]
        void IsYAnnoSlice([Out] out bool bYAnno);
    }
}
