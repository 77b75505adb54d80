/*
 * Lets .NET activate, delete, initialize and test for emptiness a COM page object.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;

namespace TalleFen
{
    [ComImport]
    [Guid("999FCA8A-1010-40E4-B353-47BE1C8D4C9D")]
    [DefaultMember("Panes")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDPage
    {
        #region Page

        [DispId(8)]
        void Activate();

        [DispId(10)]
        void Delete();

        /// <summary>
        /// The flag arrives through the out parameter, and a failing HRESULT surfaces as an
        /// exception instead.
        /// </summary>
        [DispId(11)]
        void IsEmpty([Out] out bool pVal);

        [DispId(12)]
        void InitPage();
        #endregion
    }
}
