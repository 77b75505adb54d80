/*
 * Exposes a COM class to managed code: each extern method carries a dispatch ID, and a call on a
 * ZoomSweepClass instance is forwarded by the runtime to the COM object behind the class GUID.
 * State such as the displayed time range lives in that COM object, not in managed fields. The
 * shown code keeps no fields and enforces no call order itself.
 */
namespace TalleFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the class ID, so constructing this class with new asks COM to create that
    /// object; FCanCreate marks it creatable in the type library.
    /// </summary>
    [Guid("999FCA8A-1066-40E4-B353-47BE1C8D4C9D")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FAggregatable)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ZoomSweepClass : IReviewSweep, ZoomSweep
    {
        /// <summary>
        /// The window handle and both pointers are passed as plain 32-bit int values, and the
        /// rectangle is copied by value as a tagRECT struct.
        /// </summary>
        [DispId(1)]
        public virtual extern void Attach([In] int hWnd, [In] tagRECT rcWindowRect, [In] int pDirectDraw7, [In] int pFrontBuffer);
        [DispId(2)]
        public virtual extern void Detach();
        [DispId(3)]
        public virtual extern void ReSize(tagRECT rcDrawArea);
        [DispId(5)]
        public virtual extern void Paint();
        /// <summary>
        /// All three objects are marshaled as raw IUnknown pointers, so the managed side checks no
        /// interface on them before the call.
        /// </summary>
        [DispId(6)]
        public virtual extern void Connect([In, MarshalAs(UnmanagedType.IUnknown)] object pLayoutUnk, [In, MarshalAs(UnmanagedType.IUnknown)] object pTimeControlUnk, [In, MarshalAs(UnmanagedType.IUnknown)] object pCursorsUnk);
        [DispId(7)]
        public virtual extern void HitTest([In] int x, [In] int y);
        /// <summary>
        /// pObjects comes back as a VARIANT mapped to object, and objectTypes as a SAFEARRAY mapped
        /// to System.Array, whose element type is not fixed here.
        /// </summary>
        [DispId(9)]
        public virtual extern void ObjectsAtLocation([In] int x, [In] int y, [MarshalAs(UnmanagedType.Struct)] out object pObjects, out Array objectTypes);
        /// <summary>
        /// SpecialName marks this as a property setter in metadata; C# callers still invoke it as
        /// an ordinary method with the index and rectangle.
        /// </summary>
        [SpecialName]
        [DispId(13)]
        public virtual extern void set_TempZoomRect([In] int lIndex, [In] tagRECT p1);
        [DispId(15)]
        public virtual extern void EnterSizeMode();
        [DispId(0x10)]
        public virtual extern void ExitSizeMode();
        /// <summary>
        /// Start and end are doubles in the COM object's time units; GetDisplayTime reads the same
        /// pair back through out parameters.
        /// </summary>
        [DispId(0x12)]
        public virtual extern void SetDisplayTime([In] double dStartTime, [In] double dEndTime);
        [DispId(0x13)]
        public virtual extern void GetDisplayTime(out double dStartTime, out double dEndTime);
        [DispId(0x15)]
        public virtual extern void InitPaneResizing([In, MarshalAs(UnmanagedType.IUnknown)] object pSeparator, [In] int iFlags);
        [DispId(0x16)]
        public virtual extern void FinalizePaneResizing();
        [DispId(0x17)]
        public virtual extern void FinalizeZoomRect();
        [DispId(0x18)]
        public virtual extern void SetActiveDisplayCursor([In, MarshalAs(UnmanagedType.IUnknown)] object itfCursor, [In] TalleFen.ScreenItemType eType, [In] tagPOINT pt);
        [DispId(0x19)]
        public virtual extern void FinalizeDisplayCursor([In] tagPOINT pt);
        [DispId(0x1a)]
        public virtual extern void SetDisplayCursor([In] tagPOINT pt);
        [DispId(0x1b)]
        public virtual extern double GetNextMarker([In] TalleFen.DisplayTimeMarkerType eType, [In] TalleFen.MarkerSearchDirection eSearchDir, [In] double dStartTime);
        [DispId(0x1c)]
        public virtual extern void SetActiveDisplayCursorIndex([In] int lItemNr);
        [DispId(0x1d)]
        public virtual extern void OnPrintClient([In] int hDC);
        /// <summary>
        /// Both texts arrive as BSTRs converted to managed strings, and Type returns a
        /// DisplayTimeMarkerType value.
        /// </summary>
        [DispId(0x1e)]
        public virtual extern void GetToolTipTextTrigger([In] tagPOINT pt, [MarshalAs(UnmanagedType.BStr)] out string bstrTextMessage, [MarshalAs(UnmanagedType.BStr)] out string bstrTextCaption, out TalleFen.DisplayTimeMarkerType Type);
        [DispId(0x22)]
        public virtual extern void GetTraceMinMaxInView([In, MarshalAs(UnmanagedType.IUnknown)] object itfTrace, out double dMin, out double dMax);
        [DispId(0x23)]
        public virtual extern void GetDisplayTracesTime(out double pdStartTime, out double pdEndTime);
        [DispId(0x24)]
        public virtual extern void GetViewTime(out double pdStartTime, out double pdEndTime);
        [DispId(0x26)]
        public virtual extern void CancelDisplayCursor();
        /// <summary>
        /// The UTC value is split into year, day of the year and a double time of day rather than
        /// one timestamp.
        /// </summary>
        [DispId(50)]
        public virtual extern void GetDisplayUTC(out int plYear, out int plYearDay, out double pdTime);
        /// <summary>
        /// This and the reverse conversion below take the trace as a DTrace interface pointer, so
        /// the argument must implement or wrap DTrace.
        /// </summary>
        [DispId(0x33)]
        public virtual extern void ConvertDisplayTimeToRelativeTraceTime([In, MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In] double dDisplayTime, out double pdTime);
        [DispId(0x34)]
        public virtual extern void ConvertRelativeTraceTimeToDisplayTime([In, MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In] double pdTime, out double pdDisplayTime);
        [DispId(0x37)]
        public virtual extern void PlayVoiceMark([In] tagPOINT pt, [In] bool bStart);
        [DispId(0x38)]
        public virtual extern void GetTraceUTC([In, MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, out int plYear, out int plYearDay, out double pdTime);
        [DispId(0x3a)]
        public virtual extern void InvokeCommand([In] TalleFen.ActionType eVal, out TalleFen.ActionResultType pVal);
        [DispId(0x3b)]
        public virtual extern void InvokeTraceCommand([In, MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In] TalleFen.ActionTraceType eVal, out TalleFen.ActionResultType pVal);
        /// <summary>
        /// This and ConvertUTCToTime use the same year, day-of-year and time-of-day split, with
        /// eType choosing the conversion kind in both directions.
        /// </summary>
        [DispId(60)]
        public virtual extern void ConvertTimeToUTC([In] double dTime, [In] TalleFen.ConvertTimeType eType, out int plYear, out int plDayOfYear, out double pdTimeOfDay);
        [DispId(0x3d)]
        public virtual extern double ConvertUTCToTime([In] int lYear, [In] int lDayOfYear, [In] double pdTimeOfDay, [In] TalleFen.ConvertTimeType eType);
        [DispId(0x3e)]
        public virtual extern void Disconnect();
        /// <summary>
        /// Reads five values at once, including both cursor times and the fixed point;
        /// SetTimeLayout below takes the same five in the same order.
        /// </summary>
        [DispId(0x3f)]
        public virtual extern void GetTimeLayout(out double pdStartTime, out double pdEndTime, out double pdCursor1, out double pdCursor2, out double pdFixedPoint);
        [DispId(0x40)]
        public virtual extern void SetTimeLayout([In] double dStartTime, [In] double dEndTime, [In] double dCursor1, [In] double dCursor2, [In] double dFixedPoint);
        /// <summary>
        /// Returns a double and also writes pdTime, so callers receive two values from one call.
        /// </summary>
        [DispId(0x42)]
        public virtual extern double GetNearestSampleTime([In] double dTime, out double pdTime);
        [SpecialName]
        [DispId(0x43)]
        public virtual extern double get_AmplitudeFromLocation([In, MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In] double dLocation);
        [DispId(0x44)]
        public virtual extern void GetRectangle(out tagRECT pRectangle);
        [DispId(0xca)]
        public virtual extern void NextSweep();
        [DispId(0xcb)]
        public virtual extern void PreviousSweep();
        [DispId(0xcc)]
        public virtual extern void GetTimeOfTraces(out double pdStart, out double pdEnd);
        /// <summary>
        /// lSweepId selects the sweep; its start, end and trigger time come back through out
        /// parameters.
        /// </summary>
        [DispId(0xcd)]
        public virtual extern void GetSweepInfo([In] int lSweepId, out double pdStart, out double pdEnd, out double pdTriggerTime);
    }
}
