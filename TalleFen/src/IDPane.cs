/*
 * Lets .NET activate, delete, initialize and test for emptiness a COM pane object, and read its
 * top and bottom positions.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

namespace TalleFen
{
    [ComImport]
    [Guid("999FCA8A-1019-40E4-B353-47BE1C8D4C9D")]
    [DefaultMember("Traces")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDPane
    {
        [DispId(6)]
        void Activate();

        [DispId(7)]
        void Delete();

        [DispId(8)]
        void IsEmpty([Out] out bool pVal);

        [DispId(10)]
        void InitPane();

        /// <summary>
        /// Both values are passed by ref, so they go in with the call and are overwritten on
        /// return.
        /// </summary>
        [DispId(11)]
        void GetPositions(ref Double pdTop, ref Double pdBottom);
    }
}
