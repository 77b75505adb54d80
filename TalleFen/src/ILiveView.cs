#pragma warning disable 1591

namespace TalleFen
{
    using System;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("999FCA8A-1054-40E4-B353-47BE1C8D4C9D")]
    [ComImport()]
    public interface ILiveView : TalleFen.IDView
    {
        
        // The member's id.
        [DispId(1)]
        void Attach(
                    [In()] int hWnd, 
                    [In()] tagRECT rcWindowRect, 
                    [In()] int pDirectDraw7, 
                    [In()] int pFrontBuffer);
        
        // The member's id.
        [DispId(2)]
        void Detach();
        
        // The member's id.
        [DispId(3)]
        void ReSize(tagRECT rcDrawArea);
        
        // The member's id.
        [DispId(5)]
        void Paint();
        
        // The member's id.
        [DispId(6)]
        void Connect(
                    [In()] [MarshalAs(UnmanagedType.IUnknown)] object pLayoutUnk, 
                    [In()] [MarshalAs(UnmanagedType.IUnknown)] object pTimeControlUnk, 
                    [In()] [MarshalAs(UnmanagedType.IUnknown)] object pCursorsUnk);
        
        // The member's id.
        [DispId(7)]
        void HitTest(
                    [In()] int x, 
                    [In()] int y);
        
        // The member's id.
        [DispId(9)]
        void ObjectsAtLocation(
                    [In()] int x, 
                    [In()] int y, 
                    [MarshalAs(UnmanagedType.Struct)] out object pObjects, 
                    [Out()] out Array objectTypes);

        // The member's id.
        [DispId(13)]
        void set_TempZoomRect([In()] int lIndex, [In()] tagRECT p1);

        // The member's id.
        [DispId(15)]
        void EnterSizeMode();
        
        // The member's id.
        [DispId(16)]
        void ExitSizeMode();

        // The member's id.
        [DispId(18)]
        void SetDisplayTime([In()] double dStartTime, [In()] double dEndTime);
        
        // The member's id.
        [DispId(19)]
        void GetDisplayTime(out double dStartTime, out double dEndTime);
        
        // The member's id.
        [DispId(21)]
        void InitPaneResizing([In()] [MarshalAs(UnmanagedType.IUnknown)] object pSeparator, [In()] int iFlags);

        // The member's id.
        [DispId(22)]
        void FinalizePaneResizing();
        
        // The member's id.
        [DispId(23)]
        void FinalizeZoomRect();
        
        // The member's id.
        [DispId(24)]
        void SetActiveDisplayCursor(
                    [In()] [MarshalAs(UnmanagedType.IUnknown)] object itfCursor, 
                    [In()] TalleFen.ScreenItemType eType, 
                    [In()] tagPOINT pt);

        // The member's id.
        [DispId(25)]
        void FinalizeDisplayCursor([In()] tagPOINT pt);

        // The member's id.
        [DispId(26)]
        void SetDisplayCursor([In()] tagPOINT pt);
        
        // The member's id.
        [DispId(27)]
        double GetNextMarker(
                    [In()] TalleFen.DisplayTimeMarkerType eType, 
                    [In()] TalleFen.MarkerSearchDirection eSearchDir, 
                    [In()] double dStartTime);
        
        // The member's id.
        [DispId(28)]
        void SetActiveDisplayCursorIndex([In()] int lItemNr);
        
        // The member's id.
        [DispId(29)]
        void OnPrintClient([In()] int hDC);
        
        // The member's id.
        [DispId(30)]
        void GetToolTipTextTrigger(
                    [In()] tagPOINT pt, 
                    [MarshalAs(UnmanagedType.BStr)] out string bstrTextMessage, 
                    [MarshalAs(UnmanagedType.BStr)] out string bstrTextCaption, 
                    out TalleFen.DisplayTimeMarkerType Type);

        // The member's id.
        [DispId(34)]
        void GetTraceMinMaxInView(
                    [In()] [MarshalAs(UnmanagedType.IUnknown)] object itfTrace, 
                    out double dMin, 
                    out double dMax);
        
        // The member's id.
        [DispId(35)]
        void GetDisplayTracesTime(
                    out double pdStartTime, 
                    out double pdEndTime);

        // The member's id.
        [DispId(36)]
        void GetViewTime(out double pdStartTime, out double pdEndTime);
        
        // The member's id.
        [DispId(38)]
        void CancelDisplayCursor();
        
        // The member's id.
        [DispId(50)]
        void GetDisplayUTC(out int plYear, out int plYearDay, out double pdTime);
        
        // The member's id.
        [DispId(51)]
        void ConvertDisplayTimeToRelativeTraceTime(
                    [In()] [MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, 
                    [In()] double dDisplayTime, 
                    out double pdTime);
        
        // The member's id.
        [DispId(52)]
        void ConvertRelativeTraceTimeToDisplayTime(
                    [In()] [MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, 
                    [In()] double pdTime, 
                    out double pdDisplayTime);

        // The member's id.
        [DispId(55)]
        void PlayVoiceMark([In()] tagPOINT pt, [In()] bool bStart);
        
        // The member's id.
        [DispId(56)]
        void GetTraceUTC(
                    [In()] [MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, 
                    out int plYear, 
                    out int plYearDay, 
                    out double pdTime);
        
        // The member's id.
        [DispId(58)]
        void InvokeCommand([In()] TalleFen.ActionType eVal, out TalleFen.ActionResultType pVal);
        
        // The member's id.
        [DispId(59)]
        void InvokeTraceCommand(
                    [In()] [MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, 
                    [In()] TalleFen.ActionTraceType eVal, 
                    out TalleFen.ActionResultType pVal);
        
        // The member's id.
        [DispId(60)]
        void ConvertTimeToUTC(
                    [In()] double dTime, 
                    [In()] TalleFen.ConvertTimeType eType, 
                    out int plYear, 
                    out int plDayOfYear, 
                    out double pdTimeOfDay);
        
        // The member's id.
        [DispId(61)]
        double ConvertUTCToTime(
                    [In()] int lYear, 
                    [In()] int lDayOfYear, 
                    [In()] double pdTimeOfDay, 
                    [In()] TalleFen.ConvertTimeType eType);
        
        // The member's id.
        [DispId(62)]
        void Disconnect();
        
        // The member's id.
        [DispId(63)]
        void GetTimeLayout(out double pdStartTime, out double pdEndTime, out double pdCursor1, out double pdCursor2, out double pdFixedPoint);
        
        // The member's id.
        [DispId(64)]
        void SetTimeLayout([In()] double dStartTime, [In()] double dEndTime, [In()] double dCursor1, [In()] double dCursor2, [In()] double dFixedPoint);

        // The member's id.
        [DispId(66)]
        double GetNearestSampleTime(
                    [In()] double dTime, 
                    out double pdTime);

        // The member's id.
        [DispId(67)]
        double get_AmplitudeFromLocation([In()] [MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, [In()] double dLocation);

        // The member's id.
        [DispId(68)]
        void GetRectangle(out tagRECT pRectangle);
        
        // The member's id.
        [DispId(103)]
        void ScrollFaster();
        
        // The member's id.
        [DispId(104)]
        void ScrollSlower();
        
        // The member's id.
        [DispId(105)]
        void SetAsActive();
    }
}
