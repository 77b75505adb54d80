/*
 * Declares the managed binding to a native COM view object. Through it the program attaches the
 * view to a window and drawing surfaces, connects helper objects, paints and hit-tests, moves
 * cursors and the visible time span, converts between display, trace and UTC times, and drives
 * replay. The interface holds no state and each member forwards straight to the native object, so
 * any required call order is enforced there. Because the methods lack PreserveSig, a failing
 * HRESULT is thrown as an exception, and a trailing retval parameter becomes the C# return value.
 */
namespace TalleFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The declaration order of members fixes the vtable slots the native object is called through,
    /// so members must not be reordered, inserted or removed. Flags FDual | FDispatchable mark the interface as
    /// dual and dispatchable, so late-bound callers reach the same members through the DispId
    /// values.
    /// </summary>
    [ComImport, Guid("999FCA8A-1057-40E4-B353-47BE1C8D4C9D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IReviewView : IDView
    {
        /// <summary>
        /// The window handle and both DirectDraw references cross as plain int values, so the
        /// marshaler neither converts them nor manages their reference counts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Attach([In] int hWnd, [In] tagRECT rcWindowRect, [In] int pDirectDraw7, [In] int pFrontBuffer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Detach();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void ReSize(tagRECT rcDrawArea);
        /// <summary>
        /// DispId 4 is absent from the sequence. Early-bound calls go by slot position, and DispIds
        /// matter only to late-bound callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void Paint();
        /// <summary>
        /// All three objects are marshaled as bare IUnknown pointers, so any COM object passes
        /// marshaling and type checks happen on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void Connect([MarshalAs(UnmanagedType.IUnknown), In] object pLayoutUnk, [In, MarshalAs(UnmanagedType.IUnknown)] object pTimeControlUnk, [In, MarshalAs(UnmanagedType.IUnknown)] object pCursorsUnk);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void HitTest([In] int x, [In] int y);
        /// <summary>
        /// pObjects is marshaled as a VARIANT. objectTypes, declared as Array, arrives as a
        /// SAFEARRAY converted to a managed array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void ObjectsAtLocation([In] int x, [In] int y, [MarshalAs(UnmanagedType.Struct)] out object pObjects, out Array objectTypes);
        /// <summary>
        /// Indexed setter taking lIndex. The interface declares no matching getter, so the value
        /// can only be written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13), SpecialName]
        void set_TempZoomRect([In] int lIndex, [In] tagRECT p1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void EnterSizeMode();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        void ExitSizeMode();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        void SetDisplayTime([In] double dStartTime, [In] double dEndTime);
        /// <summary>
        /// Returns the start and end in the same order that SetDisplayTime takes them, so a read
        /// span can be passed back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        void GetDisplayTime(out double dStartTime, out double dEndTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)]
        void InitPaneResizing([MarshalAs(UnmanagedType.IUnknown), In] object pSeparator, [In] int iFlags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        void FinalizePaneResizing();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        void FinalizeZoomRect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)]
        void SetActiveDisplayCursor([MarshalAs(UnmanagedType.IUnknown), In] object itfCursor, [In] ScreenItemType eType, [In] tagPOINT pt);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        void FinalizeDisplayCursor([In] tagPOINT pt);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        void SetDisplayCursor([In] tagPOINT pt);
        /// <summary>
        /// The marker time is the native retval. eType selects the marker kind, and eSearchDir
        /// selects which way to search from dStartTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        double GetNextMarker([In] DisplayTimeMarkerType eType, [In] MarkerSearchDirection eSearchDir, [In] double dStartTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        void SetActiveDisplayCursorIndex([In] int lItemNr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        void OnPrintClient([In] int hDC);
        /// <summary>
        /// Both BSTR results are turned into managed strings, and the marshaler frees the native
        /// BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        void GetToolTipTextTrigger([In] tagPOINT pt, [MarshalAs(UnmanagedType.BStr)] out string bstrTextMessage, [MarshalAs(UnmanagedType.BStr)] out string bstrTextCaption, out DisplayTimeMarkerType Type);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
        void GetTraceMinMaxInView([MarshalAs(UnmanagedType.IUnknown), In] object itfTrace, out double dMin, out double dMax);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        void GetDisplayTracesTime(out double pdStartTime, out double pdEndTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)]
        void GetViewTime(out double pdStartTime, out double pdEndTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        void CancelDisplayCursor();
        /// <summary>
        /// UTC is split into year, day of year and a double time, the same shape that
        /// ConvertTimeToUTC produces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
        void GetDisplayUTC(out int plYear, out int plYearDay, out double pdTime);
        /// <summary>
        /// The trace is passed as its DTrace interface pointer rather than IUnknown, so the
        /// marshaler queries for that interface before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)]
        void ConvertDisplayTimeToRelativeTraceTime([In, MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In] double dDisplayTime, out double pdTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        void ConvertRelativeTraceTimeToDisplayTime([In, MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In] double pdTime, out double pdDisplayTime);
        /// <summary>
        /// In COM interop, bStart marshals as VARIANT_BOOL by default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37)]
        void PlayVoiceMark([In] tagPOINT pt, [In] bool bStart);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)]
        void GetTraceUTC([In, MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, out int plYear, out int plYearDay, out double pdTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a)]
        void InvokeCommand([In] ActionType eVal, out ActionResultType pVal);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3b)]
        void InvokeTraceCommand([In, MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In] ActionTraceType eVal, out ActionResultType pVal);
        /// <summary>
        /// eType chooses the time base. ConvertUTCToTime takes the same triple and eType, so the
        /// two calls can convert in either direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(60)]
        void ConvertTimeToUTC([In] double dTime, [In] ConvertTimeType eType, out int plYear, out int plDayOfYear, out double pdTimeOfDay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3d)]
        double ConvertUTCToTime([In] int lYear, [In] int lDayOfYear, [In] double pdTimeOfDay, [In] ConvertTimeType eType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e)]
        void Disconnect();
        /// <summary>
        /// Reads the same five values in the same order that SetTimeLayout writes, so a layout can
        /// be saved and restored as a tuple.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f)]
        void GetTimeLayout(out double pdStartTime, out double pdEndTime, out double pdCursor1, out double pdCursor2, out double pdFixedPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x40)]
        void SetTimeLayout([In] double dStartTime, [In] double dEndTime, [In] double dCursor1, [In] double dCursor2, [In] double dFixedPoint);
        /// <summary>
        /// Two doubles come back: the retval becomes the return value, and pdTime is a separate
        /// output.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x42)]
        double GetNearestSampleTime([In] double dTime, out double pdTime);
        /// <summary>
        /// Parameterized getter: the amplitude depends on both the trace and dLocation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x43), SpecialName]
        double get_AmplitudeFromLocation([In, MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In] double dLocation);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x44)]
        void GetRectangle(out tagRECT pRectangle);
        /// <summary>
        /// The replay members start a new DispId range at 100. lReplaySpeed uses the same int scale
        /// as SetReplaySpeed and GetReplaySpeed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(100)]
        void StartReplay([In] int lReplaySpeed);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        void StopReplay();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        void PauseReplay();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)]
        void SetReplaySpeed([In] int lReplaySpeed);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)]
        void GetReplaySpeed(out int plReplaySpeed);
    }
}
