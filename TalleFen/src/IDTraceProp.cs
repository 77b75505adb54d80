/*
 * Binds to the COM property object of a trace. It sets and reads channel, record and source ids
 * together with a source reference string, and it gets color, line style and name for a given data
 * source. It also copies from another trace property object, saves and loads, and keeps several
 * separate high/low ranges (fixed, plain, from-to, master fixed and live), each with its own
 * setter or getter.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
    [ComImport]
    [Guid("999FCA8A-1025-40E4-B353-47BE1C8D4C9D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDTraceProp
    {
        /// <summary>
        /// sourceRef is returned as a BSTR, which the runtime turns into a managed string.
        /// </summary>
        [DispId(5)]
        void GetDataID([Out] out uint chanID, [Out] out uint recID, [Out] out uint sourceID, [Out, MarshalAs(UnmanagedType.BStr)] out string sourceRef);

        [DispId(6)]
        void SetDataID([In] uint chanID, [In] uint recID, [In] uint sourceID, [In, MarshalAs(UnmanagedType.BStr)] string sourceRef);

        /// <summary>
        /// The Ex getters take the data source as an argument and return the value that applies for
        /// that source.
        /// </summary>
        [DispId(8)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_SecondaryColorEx([In, MarshalAs(UnmanagedType.Interface)] ComSignal.IDataSrc iDataSource);

        [DispId(10)]
        LineStyle get_LineStyleEx([In, MarshalAs(UnmanagedType.Interface)] ComSignal.IDataSrc iDataSource);

        [DispId(28)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NameEx([In, MarshalAs(UnmanagedType.Interface)] ComSignal.IDataSrc iDataSource);

        [DispId(31)]
        void Save([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);

        [DispId(32)]
        void Load([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);

        [DispId(34)]
        void CopyFrom([In, MarshalAs(UnmanagedType.Interface)] DTraceProp iTraceProp);

        /// <summary>
        /// Every range pair passes the high bound before the low one, in setters and getters alike.
        /// </summary>
        [DispId(38)]
        void SetFixedRange([In] Double dHigh, [In] Double dLow);

        [DispId(39)]
        void GetFixedRange([Out] out Double pdHigh, [Out] out Double pdLow);

        [DispId(40)]
        void SetRange([In] Double dHigh, [In] Double dLow);

        [DispId(41)]
        void GetRange([Out] out Double pdHigh, [Out] out Double pdLow);

        [DispId(42)]
        void SetRangeFromTo([In] Double dHigh, [In] Double dLow);

        [DispId(43)]
        void GetRangeFromTo([Out] out Double pdHigh, [Out] out Double pdLow);

        [DispId(44)]
        void IsEmpty([Out] out bool pVal);

        [DispId(48)]
        void GetMasterFixedRange([Out] out Double pdHigh, [Out] out Double pdLow);

        [DispId(49)]
        void SetMasterFixedRange([In] Double dHigh, [In] Double dLow);

        [DispId(50)]
        void RestoreRange();

        [DispId(51)]
        void SetLiveRange([In] Double dHigh, [In] Double dLow);

        [DispId(52)]
        void GetLiveRange([Out] out Double pdHigh, [Out] out Double pdLow);
    }
}
