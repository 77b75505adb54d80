/*
 * Declares the managed view of a dual COM interface that a native view component implements:
 * callers cast a COM object to it, and the runtime routes each call through the vtable or through
 * IDispatch using the DispIds. The calls cover attaching to a window and drawing surface, wiring
 * in layout, time-control and cursor objects, hit-testing, display-time ranges, cursors and
 * markers, and conversions between display, trace and UTC times. Because the interface is
 * ComImport, declaration order fixes the vtable slots the runtime calls, so members must not be
 * reordered, inserted or removed.
 */
#pragma warning disable 1591

namespace TalleFen
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FDual with FDispatchable allows both early-bound and IDispatch calls, and the GUID must
    /// match the native interface ID or the cast to this interface fails.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("999FCA8A-1054-40E4-B353-47BE1C8D4C9D")]
    [ComImport()]
    public interface ILiveView : TalleFen.IDView
    {
        
        /// <summary>
        /// The window handle and the two surface pointers cross as 32-bit ints, while the rectangle
        /// is passed by value as a tagRECT struct.
        /// </summary>
        [DispId(1)]
        void Attach(
                    [In()] int hWnd, 
                    [In()] tagRECT rcWindowRect, 
                    [In()] int pDirectDraw7, 
                    [In()] int pFrontBuffer);
        
        [DispId(2)]
        void Detach();
        
        [DispId(3)]
        void ReSize(tagRECT rcDrawArea);
        
        [DispId(5)]
        void Paint();
        
        /// <summary>
        /// Each argument is marshaled as a raw IUnknown pointer, so the managed side does not check
        /// which interface the passed objects implement.
        /// </summary>
        [DispId(6)]
        void Connect(
                    [In()] [MarshalAs(UnmanagedType.IUnknown)] object pLayoutUnk, 
                    [In()] [MarshalAs(UnmanagedType.IUnknown)] object pTimeControlUnk, 
                    [In()] [MarshalAs(UnmanagedType.IUnknown)] object pCursorsUnk);
        
        [DispId(7)]
        void HitTest(
                    [In()] int x, 
                    [In()] int y);
        
        /// <summary>
        /// pObjects comes back as a VARIANT converted to a managed object, and objectTypes as a
        /// SAFEARRAY converted to System.Array, so callers must cast both themselves.
        /// </summary>
        [DispId(9)]
        void ObjectsAtLocation(
                    [In()] int x, 
                    [In()] int y, 
                    [MarshalAs(UnmanagedType.Struct)] out object pObjects, 
                    [Out()] out Array objectTypes);

        /// <summary>
        /// Although the name looks like a property setter, it is declared as a plain method and is
        /// called directly with an index and a rectangle.
        /// </summary>
        [DispId(13)]
        void set_TempZoomRect([In()] int lIndex, [In()] tagRECT p1);

        [DispId(15)]
        void EnterSizeMode();
        
        [DispId(16)]
        void ExitSizeMode();

        [DispId(18)]
        void SetDisplayTime([In()] double dStartTime, [In()] double dEndTime);
        
        [DispId(19)]
        void GetDisplayTime(out double dStartTime, out double dEndTime);
        
        [DispId(21)]
        void InitPaneResizing([In()] [MarshalAs(UnmanagedType.IUnknown)] object pSeparator, [In()] int iFlags);

        [DispId(22)]
        void FinalizePaneResizing();
        
        [DispId(23)]
        void FinalizeZoomRect();
        
        [DispId(24)]
        void SetActiveDisplayCursor(
                    [In()] [MarshalAs(UnmanagedType.IUnknown)] object itfCursor, 
                    [In()] TalleFen.ScreenItemType eType, 
                    [In()] tagPOINT pt);

        [DispId(25)]
        void FinalizeDisplayCursor([In()] tagPOINT pt);

        [DispId(26)]
        void SetDisplayCursor([In()] tagPOINT pt);
        
        /// <summary>
        /// With the default HRESULT translation, the returned double is the native retval, and a
        /// failing HRESULT is thrown as an exception instead.
        /// </summary>
        [DispId(27)]
        double GetNextMarker(
                    [In()] TalleFen.DisplayTimeMarkerType eType, 
                    [In()] TalleFen.MarkerSearchDirection eSearchDir, 
                    [In()] double dStartTime);
        
        [DispId(28)]
        void SetActiveDisplayCursorIndex([In()] int lItemNr);
        
        [DispId(29)]
        void OnPrintClient([In()] int hDC);
        
        /// <summary>
        /// Both text outputs arrive as BSTRs, which the marshaler converts to managed strings.
        /// </summary>
        [DispId(30)]
        void GetToolTipTextTrigger(
                    [In()] tagPOINT pt, 
                    [MarshalAs(UnmanagedType.BStr)] out string bstrTextMessage, 
                    [MarshalAs(UnmanagedType.BStr)] out string bstrTextCaption, 
                    out TalleFen.DisplayTimeMarkerType Type);

        [DispId(34)]
        void GetTraceMinMaxInView(
                    [In()] [MarshalAs(UnmanagedType.IUnknown)] object itfTrace, 
                    out double dMin, 
                    out double dMax);
        
        [DispId(35)]
        void GetDisplayTracesTime(
                    out double pdStartTime, 
                    out double pdEndTime);

        [DispId(36)]
        void GetViewTime(out double pdStartTime, out double pdEndTime);
        
        [DispId(38)]
        void CancelDisplayCursor();
        
        [DispId(50)]
        void GetDisplayUTC(out int plYear, out int plYearDay, out double pdTime);
        
        [DispId(51)]
        void ConvertDisplayTimeToRelativeTraceTime(
                    [In()] [MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, 
                    [In()] double dDisplayTime, 
                    out double pdTime);
        
        [DispId(52)]
        void ConvertRelativeTraceTimeToDisplayTime(
                    [In()] [MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, 
                    [In()] double pdTime, 
                    out double pdDisplayTime);

        /// <summary>
        /// bStart is marshaled as a VARIANT_BOOL, the default for bool parameters in COM interface
        /// methods.
        /// </summary>
        [DispId(55)]
        void PlayVoiceMark([In()] tagPOINT pt, [In()] bool bStart);
        
        [DispId(56)]
        void GetTraceUTC(
                    [In()] [MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, 
                    out int plYear, 
                    out int plYearDay, 
                    out double pdTime);
        
        [DispId(58)]
        void InvokeCommand([In()] TalleFen.ActionType eVal, out TalleFen.ActionResultType pVal);
        
        [DispId(59)]
        void InvokeTraceCommand(
                    [In()] [MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, 
                    [In()] TalleFen.ActionTraceType eVal, 
                    out TalleFen.ActionResultType pVal);
        
        /// <summary>
        /// Splits one time value into year, day of year and time of day, and ConvertUTCToTime takes
        /// the same three parts plus a ConvertTimeType and returns a single double.
        /// </summary>
        [DispId(60)]
        void ConvertTimeToUTC(
                    [In()] double dTime, 
                    [In()] TalleFen.ConvertTimeType eType, 
                    out int plYear, 
                    out int plDayOfYear, 
                    out double pdTimeOfDay);
        
        [DispId(61)]
        double ConvertUTCToTime(
                    [In()] int lYear, 
                    [In()] int lDayOfYear, 
                    [In()] double pdTimeOfDay, 
                    [In()] TalleFen.ConvertTimeType eType);
        
        [DispId(62)]
        void Disconnect();
        
        [DispId(63)]
        void GetTimeLayout(out double pdStartTime, out double pdEndTime, out double pdCursor1, out double pdCursor2, out double pdFixedPoint);
        
        [DispId(64)]
        void SetTimeLayout([In()] double dStartTime, [In()] double dEndTime, [In()] double dCursor1, [In()] double dCursor2, [In()] double dFixedPoint);

        /// <summary>
        /// Produces two doubles: the return value comes from the native retval parameter, and
        /// pdTime comes from a separate out parameter.
        /// </summary>
        [DispId(66)]
        double GetNearestSampleTime(
                    [In()] double dTime, 
                    out double pdTime);

        /// <summary>
        /// Although the name looks like a property getter, it is declared as a plain method, so
        /// callers invoke it with both arguments rather than through an indexed property.
        /// </summary>
        [DispId(67)]
        double get_AmplitudeFromLocation([In()] [MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, [In()] double dLocation);

        [DispId(68)]
        void GetRectangle(out tagRECT pRectangle);
        
        [DispId(103)]
        void ScrollFaster();
        
        [DispId(104)]
        void ScrollSlower();
        
        [DispId(105)]
        void SetAsActive();
    }
}
