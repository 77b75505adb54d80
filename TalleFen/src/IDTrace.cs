/*
 * Lets .NET activate or delete a COM trace object, check whether it is empty, and sample its value
 * at a given time.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
    [ComImport]
    [Guid("999FCA8A-1022-40E4-B353-47BE1C8D4C9D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDTrace
    {
        #region Trace

        [DispId(6)]
        void Activate();

        [DispId(7)]
        void Delete();

        /// <summary>
        /// The sampled value arrives in the out parameter, not as the return value.
        /// </summary>
        [DispId(8)]
        void ValueAt([In] Double time, [Out] out Double pdVal);

        [DispId(9)]
        void IsEmpty([Out] out bool pVal);
        #endregion
    }
}
