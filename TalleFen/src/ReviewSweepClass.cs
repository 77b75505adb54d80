/*
 * Wraps a COM class so managed code can create and drive a native component that draws into a
 * window and manages display times, cursors, zoom and sweeps. Every method is an extern runtime
 * call, so the class holds no managed state, and all behaviour, shared state and required call
 * order live in the COM server behind the GUID. Calls go out through the implemented interfaces.
 * Times move as doubles, and UTC values as a year, a day of year and a double time of day.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TalleFen
{
    /// <summary>
    /// Creating an instance with new asks COM for the class registered under this GUID. FCanCreate
    /// marks it creatable and FAggregatable allows aggregation. ClassInterface None means no class
    /// interface is generated, so callers must reach members through IReviewSweep or ReviewSweep.
    /// </summary>
    [ComImport, Guid("999FCA8A-1064-40E4-B353-47BE1C8D4C9D"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FAggregatable), ClassInterface(ClassInterfaceType.None)]
    public class ReviewSweepClass : IReviewSweep, ReviewSweep
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Attach([In] int hWnd, [In] tagRECT rcWindowRect, [In] int pDirectDraw7, [In] int pFrontBuffer);
        /// <summary>
        /// The DispId values are the dispatch identifiers used when the object is called late-bound
        /// through IDispatch. They are written in a mix of hex and decimal, so 0x10 is 16 and 30
        /// follows 0x1d, which is 29.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReSize(tagRECT rcDrawArea);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void Paint();
        /// <summary>
        /// The three arguments are marshalled as raw IUnknown pointers. The server does its own
        /// QueryInterface on them, so any COM object can be passed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void Connect([In, MarshalAs(UnmanagedType.IUnknown)] object pLayoutUnk, [In, MarshalAs(UnmanagedType.IUnknown)] object pTimeControlUnk, [In, MarshalAs(UnmanagedType.IUnknown)] object pCursorsUnk);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void HitTest([In] int x, [In] int y);
        /// <summary>
        /// pObjects comes back as a VARIANT unpacked into an object, and objectTypes as a SAFEARRAY
        /// surfaced as System.Array. Both are out-only, so nothing passed in is read.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ObjectsAtLocation([In] int x, [In] int y, [MarshalAs(UnmanagedType.Struct)] out object pObjects, out Array objectTypes);
        /// <summary>
        /// Named in setter form for an indexed property, with lIndex selecting which temporary zoom
        /// rectangle receives p1.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_TempZoomRect([In] int lIndex, [In] tagRECT p1);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnterSizeMode();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)]
        public virtual extern void ExitSizeMode();
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDisplayTime([In] double dStartTime, [In] double dEndTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)]
        public virtual extern void GetDisplayTime(out double dStartTime, out double dEndTime);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitPaneResizing([In, MarshalAs(UnmanagedType.IUnknown)] object pSeparator, [In] int iFlags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        public virtual extern void FinalizePaneResizing();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        public virtual extern void FinalizeZoomRect();
        /// <summary>
        /// itfCursor goes across as a plain IUnknown, while eType and pt travel by value.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetActiveDisplayCursor([In, MarshalAs(UnmanagedType.IUnknown)] object itfCursor, [In] ScreenItemType eType, [In] tagPOINT pt);
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FinalizeDisplayCursor([In] tagPOINT pt);
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDisplayCursor([In] tagPOINT pt);
        /// <summary>
        /// Returns the marker time directly as a double, not through an out parameter.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetNextMarker([In] DisplayTimeMarkerType eType, [In] MarkerSearchDirection eSearchDir, [In] double dStartTime);
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetActiveDisplayCursorIndex([In] int lItemNr);
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnPrintClient([In] int hDC);
        /// <summary>
        /// Both strings return as BSTRs converted to managed strings, alongside the marker type
        /// under the point.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetToolTipTextTrigger([In] tagPOINT pt, [MarshalAs(UnmanagedType.BStr)] out string bstrTextMessage, [MarshalAs(UnmanagedType.BStr)] out string bstrTextCaption, out DisplayTimeMarkerType Type);
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetTraceMinMaxInView([In, MarshalAs(UnmanagedType.IUnknown)] object itfTrace, out double dMin, out double dMax);
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDisplayTracesTime(out double pdStartTime, out double pdEndTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24)]
        public virtual extern void GetViewTime(out double pdStartTime, out double pdEndTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        public virtual extern void CancelDisplayCursor();
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDisplayUTC(out int plYear, out int plYearDay, out double pdTime);
        /// <summary>
        /// These two conversions take the trace as a typed DTrace interface rather than IUnknown.
        /// Their names suggest they run in opposite directions.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertDisplayTimeToRelativeTraceTime([In, MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In] double dDisplayTime, out double pdTime);
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertRelativeTraceTimeToDisplayTime([In, MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In] double pdTime, out double pdDisplayTime);
        /// <summary>
        /// In COM interop a bool parameter marshals by default as a VARIANT_BOOL.
        /// </summary>
        [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PlayVoiceMark([In] tagPOINT pt, [In] bool bStart);
        [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetTraceUTC([In, MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, out int plYear, out int plYearDay, out double pdTime);
        [DispId(0x3a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InvokeCommand([In] ActionType eVal, out ActionResultType pVal);
        [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InvokeTraceCommand([In, MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In] ActionTraceType eVal, out ActionResultType pVal);
        /// <summary>
        /// Splits one double time into year, day of year and time of day, with eType choosing the
        /// conversion kind. ConvertUTCToTime takes the same three parts and the same eType.
        /// </summary>
        [DispId(60), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertTimeToUTC([In] double dTime, [In] ConvertTimeType eType, out int plYear, out int plDayOfYear, out double pdTimeOfDay);
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ConvertUTCToTime([In] int lYear, [In] int lDayOfYear, [In] double pdTimeOfDay, [In] ConvertTimeType eType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e)]
        public virtual extern void Disconnect();
        [DispId(0x3f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetTimeLayout(out double pdStartTime, out double pdEndTime, out double pdCursor1, out double pdCursor2, out double pdFixedPoint);
        [DispId(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTimeLayout([In] double dStartTime, [In] double dEndTime, [In] double dCursor1, [In] double dCursor2, [In] double dFixedPoint);
        /// <summary>
        /// Gives a double both as the return value and through pdTime. The declaration alone does
        /// not say how the two relate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x42)]
        public virtual extern double GetNearestSampleTime([In] double dTime, out double pdTime);
        /// <summary>
        /// Named in getter form for an indexed property keyed by trace and location, and returns
        /// the amplitude as a double.
        /// </summary>
        [DispId(0x43), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_AmplitudeFromLocation([In, MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In] double dLocation);
        [DispId(0x44), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRectangle(out tagRECT pRectangle);
        /// <summary>
        /// The 0xca–0xcd identifiers, 202 to 205, sit in a separate range from the view methods
        /// above.
        /// </summary>
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NextSweep();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        public virtual extern void PreviousSweep();
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetTimeOfTraces(out double pdStart, out double pdEnd);
        /// <summary>
        /// lSweepId picks the sweep. Start, end and trigger time all come back through out doubles,
        /// and a failing HRESULT from the server is raised as an exception rather than returned.
        /// </summary>
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetSweepInfo([In] int lSweepId, out double pdStart, out double pdEnd, out double pdTriggerTime);
    }
}
