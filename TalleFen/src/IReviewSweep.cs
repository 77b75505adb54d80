/*
 * Declares the managed side of a COM dual interface, identified by its GUID, through which .NET
 * code drives a view that some other COM object implements. The view is attached to a window and
 * drawing surfaces, connected to layout, time-control and cursor objects, then painted, resized,
 * hit-tested and queried for times, cursors, markers and sweeps. Several members come in pairs:
 * Attach/Detach, Connect/Disconnect, EnterSizeMode/ExitSizeMode, and Get/Set for display time and
 * time layout. PreserveSig is not set, so a failing HRESULT is raised as an exception, and a
 * declared return value comes from the native method's final out parameter.
 */
namespace TalleFen {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport means the runtime supplies no implementation: an instance is only obtained by
    /// casting a COM object, and that cast asks the object for this GUID. FDual plus FDispatchable
    /// make each member reachable two ways: late-bound callers use the DispId, and early-bound
    /// calls use vtable slots taken from declaration order, so reordering members changes which
    /// native method runs.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("999FCA8A-1062-40E4-B353-47BE1C8D4C9D")]
    public interface IReviewSweep : IDView {
        
        /// <summary>
        /// The window handle and the two drawing pointers cross as plain int values. The rectangle
        /// is copied by value, so later edits to the caller's tagRECT do not reach the view.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Attach(
                    [System.Runtime.InteropServices.InAttribute()] int hWnd, 
                    [System.Runtime.InteropServices.InAttribute()] tagRECT rcWindowRect, 
                    [System.Runtime.InteropServices.InAttribute()] int pDirectDraw7, 
                    [System.Runtime.InteropServices.InAttribute()] int pFrontBuffer);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Detach();
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void ReSize(tagRECT rcDrawArea);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void Paint();
        
        /// <summary>
        /// Each argument is marshalled as a bare IUnknown pointer, so any COM object is accepted
        /// here; the callee has to query it for the interface it needs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void Connect([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pLayoutUnk, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pTimeControlUnk, [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pCursorsUnk);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void HitTest(
                    [System.Runtime.InteropServices.InAttribute()] int x, 
                    [System.Runtime.InteropServices.InAttribute()] int y);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, and the Array
        /// parameter comes back from a SAFEARRAY. The caller has to inspect the runtime types of
        /// both results before using them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void ObjectsAtLocation(
                    [System.Runtime.InteropServices.InAttribute()] int x, 
                    [System.Runtime.InteropServices.InAttribute()] int y, 
                    [System.Runtime.InteropServices.OutAttribute(), System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pObjects, 
                    out System.Array objectTypes);
        
        /// <summary>
        /// This is declared as a plain method with an index, so C# callers invoke
        /// set_TempZoomRect(lIndex, rect) directly rather than through indexed property syntax.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void set_TempZoomRect(
                    [System.Runtime.InteropServices.InAttribute()] int lIndex, 
                    [System.Runtime.InteropServices.InAttribute()] tagRECT p1);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void EnterSizeMode();
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void ExitSizeMode();
        
        /// <summary>
        /// The two doubles pass as raw 8-byte values, and the declaration itself makes no check
        /// that the start comes before the end.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        void SetDisplayTime(
                    [System.Runtime.InteropServices.InAttribute()] double dStartTime, 
                    [System.Runtime.InteropServices.InAttribute()] double dEndTime);
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        void GetDisplayTime(out double dStartTime, out double dEndTime);
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void InitPaneResizing([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pSeparator, [System.Runtime.InteropServices.InAttribute()] int iFlags);
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void FinalizePaneResizing();
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        void FinalizeZoomRect();
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        void SetActiveDisplayCursor(
                    [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object itfCursor, 
                    [System.Runtime.InteropServices.InAttribute()] ScreenItemType eType, 
                    [System.Runtime.InteropServices.InAttribute()] tagPOINT pt);
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        void FinalizeDisplayCursor([System.Runtime.InteropServices.InAttribute()] tagPOINT pt);
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        void SetDisplayCursor([System.Runtime.InteropServices.InAttribute()] tagPOINT pt);
        
        /// <summary>
        /// The returned double is the native method's final out value. The search starts at
        /// dStartTime and runs in the direction given by eSearchDir.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        double GetNextMarker(
                    [System.Runtime.InteropServices.InAttribute()] DisplayTimeMarkerType eType, 
                    [System.Runtime.InteropServices.InAttribute()] MarkerSearchDirection eSearchDir, 
                    [System.Runtime.InteropServices.InAttribute()] double dStartTime);
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        void SetActiveDisplayCursorIndex([System.Runtime.InteropServices.InAttribute()] int lItemNr);
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        void OnPrintClient([System.Runtime.InteropServices.InAttribute()] int hDC);
        
        /// <summary>
        /// Both strings come back as BSTRs that the marshaller converts to managed strings and
        /// frees. The marker type is returned alongside them through a third out parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        void GetToolTipTextTrigger(
                    [System.Runtime.InteropServices.InAttribute()] tagPOINT pt, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrTextMessage, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrTextCaption, 
                    out DisplayTimeMarkerType Type);
        
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        void GetTraceMinMaxInView(
                    [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object itfTrace, 
                    out double dMin, 
                    out double dMax);
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void GetDisplayTracesTime(out double pdStartTime, out double pdEndTime);
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        void GetViewTime(out double pdStartTime, out double pdEndTime);
        
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        void CancelDisplayCursor();
        
        /// <summary>
        /// A UTC time is split into three parts: year, day of year, and time within the day as a
        /// double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        void GetDisplayUTC(out int plYear, out int plYearDay, out double pdTime);
        
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        void ConvertDisplayTimeToRelativeTraceTime(
                    [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DTrace itfTrace, 
                    [System.Runtime.InteropServices.InAttribute()] double dDisplayTime, 
                    out double pdTime);
        
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        void ConvertRelativeTraceTimeToDisplayTime(
                    [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DTrace itfTrace, 
                    [System.Runtime.InteropServices.InAttribute()] double pdTime, 
                    out double pdDisplayTime);
        
        /// <summary>
        /// In COM interface methods a bool defaults to VARIANT_BOOL, so true reaches native code as
        /// -1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        void PlayVoiceMark(
                    [System.Runtime.InteropServices.InAttribute()] tagPOINT pt, 
                    [System.Runtime.InteropServices.InAttribute()] bool bStart);
        
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        void GetTraceUTC([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DTrace itfTrace, out int plYear, out int plYearDay, out double pdTime);
        
        /// <summary>
        /// The outcome comes back through the out parameter rather than as the return value. A
        /// failing HRESULT is thrown as an exception instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        void InvokeCommand([System.Runtime.InteropServices.InAttribute()] ActionType eVal, out ActionResultType pVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        void InvokeTraceCommand(
                    [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DTrace itfTrace, 
                    [System.Runtime.InteropServices.InAttribute()] ActionTraceType eVal, 
                    out ActionResultType pVal);
        
        /// <summary>
        /// eType selects the conversion mode. The results fill the same three-part year,
        /// day-of-year and time-of-day shape that GetDisplayUTC returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        void ConvertTimeToUTC(
                    [System.Runtime.InteropServices.InAttribute()] double dTime, 
                    [System.Runtime.InteropServices.InAttribute()] ConvertTimeType eType, 
                    out int plYear, 
                    out int plDayOfYear, 
                    out double pdTimeOfDay);
        
        /// <summary>
        /// Takes the same year, day-of-year and time-of-day triple that ConvertTimeToUTC returns,
        /// plus a ConvertTimeType, and returns a single time value as the native method's final out
        /// parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        double ConvertUTCToTime(
                    [System.Runtime.InteropServices.InAttribute()] int lYear, 
                    [System.Runtime.InteropServices.InAttribute()] int lDayOfYear, 
                    [System.Runtime.InteropServices.InAttribute()] double pdTimeOfDay, 
                    [System.Runtime.InteropServices.InAttribute()] ConvertTimeType eType);
        
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        void Disconnect();
        
        /// <summary>
        /// Five values come out in a fixed order: start, end, first cursor, second cursor, fixed
        /// point. SetTimeLayout takes them in that same order, so a caller can pass the results
        /// straight back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        void GetTimeLayout(out double pdStartTime, out double pdEndTime, out double pdCursor1, out double pdCursor2, out double pdFixedPoint);
        
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        void SetTimeLayout(
                    [System.Runtime.InteropServices.InAttribute()] double dStartTime, 
                    [System.Runtime.InteropServices.InAttribute()] double dEndTime, 
                    [System.Runtime.InteropServices.InAttribute()] double dCursor1, 
                    [System.Runtime.InteropServices.InAttribute()] double dCursor2, 
                    [System.Runtime.InteropServices.InAttribute()] double dFixedPoint);
        
        /// <summary>
        /// The native method has two out pointers: pdTime first, then the returned double as the
        /// final retval slot. Callers therefore get two values from one call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        double GetNearestSampleTime([System.Runtime.InteropServices.InAttribute()] double dTime, out double pdTime);
        
        /// <summary>
        /// Declared as a getter method taking two arguments, a trace and a location, and returning
        /// the amplitude as the final out value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        double get_AmplitudeFromLocation(
                    [System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DTrace itfTrace, 
                    [System.Runtime.InteropServices.InAttribute()] double dLocation);
        
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        void GetRectangle(out tagRECT pRectangle);
        
        /// <summary>
        /// The DispIds jump from 68 to 202 here. Late-bound callers must use these 200-range
        /// numbers, while early-bound calls still follow declaration order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        void NextSweep();
        
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        void PreviousSweep();
        
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        void GetTimeOfTraces(out double pdStart, out double pdEnd);
        
        /// <summary>
        /// lSweepId chooses the sweep. Its start, end and trigger time come back as three separate
        /// doubles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        void GetSweepInfo([System.Runtime.InteropServices.InAttribute()] int lSweepId, out double pdStart, out double pdEnd, out double pdTriggerTime);
    }
}
