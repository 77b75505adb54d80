/*
 * Declares a managed class for a COM class registered under the given Guid: creating it with new
 * activates that COM object, and each extern method forwards its call to the native implementation
 * through the interfaces the class lists. The class has no fields, so all state lives in the COM
 * object. No method sets PreserveSig, so a failing HRESULT from any call surfaces as a managed
 * exception. Inputs are copied in by the marshaler, and results come back as out parameters or,
 * for the double-returning methods, as the return value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using TalleFen;

namespace TalleFen
{
    /// <summary>
    /// Wrapper class for the original CoClass:
    /// TalleFen.LiveViewClass
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FAggregatable)]
    [Guid("999FCA8A-1056-40E4-B353-47BE1C8D4C9D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class LiveViewClass : TalleFen.ILiveView, TalleFen.LiveView
    {
        /// <summary>
        /// The window handle and the two DirectDraw values cross as 32-bit integers rather than
        /// IntPtr, so callers must pass them already cast to int; the rectangle is copied into the
        /// call by value.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Attach([In()][MarshalAs(UnmanagedType.I4)] int hWnd, [In()] tagRECT rcWindowRect, [In()][MarshalAs(UnmanagedType.I4)] int pDirectDraw7, [In()][MarshalAs(UnmanagedType.I4)] int pFrontBuffer);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Detach();

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReSize(tagRECT rcDrawArea);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Paint();

        /// <summary>
        /// Each argument is marshaled as a bare IUnknown pointer, so the C# compiler checks no
        /// interface type for any of the three.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Connect([In()][MarshalAs(UnmanagedType.IUnknown)] object pLayoutUnk, [In()][MarshalAs(UnmanagedType.IUnknown)] object pTimeControlUnk, [In()][MarshalAs(UnmanagedType.IUnknown)] object pCursorsUnk);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void HitTest([In()][MarshalAs(UnmanagedType.I4)] int x, [In()][MarshalAs(UnmanagedType.I4)] int y);

        /// <summary>
        /// pObjects comes back as a VARIANT (UnmanagedType.Struct) converted to whatever managed
        /// object it holds, and objectTypes as a SAFEARRAY converted to System.Array, so callers
        /// must cast both themselves.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ObjectsAtLocation([In()][MarshalAs(UnmanagedType.I4)] int x, [In()][MarshalAs(UnmanagedType.I4)] int y, [MarshalAs(UnmanagedType.Struct)] out object pObjects, out System.Array objectTypes);

        /// <summary>
        /// SpecialName and the set_ prefix mark this as the setter of an indexed property keyed by
        /// lIndex; C# has no syntax for named indexed properties, so callers invoke
        /// set_TempZoomRect as an ordinary method.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern void set_TempZoomRect([In()][MarshalAs(UnmanagedType.I4)] int lIndex, [In()] tagRECT p1);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EnterSizeMode();

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExitSizeMode();

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDisplayTime([In()] double dStartTime, [In()] double dEndTime);

        /// <summary>
        /// Returns both ends through out parameters, in the same order that SetDisplayTime takes
        /// them.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDisplayTime(out double dStartTime, out double dEndTime);

        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitPaneResizing([In()][MarshalAs(UnmanagedType.IUnknown)] object pSeparator, [In()] int iFlags);

        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FinalizePaneResizing();

        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FinalizeZoomRect();

        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetActiveDisplayCursor([In()][MarshalAs(UnmanagedType.IUnknown)] object itfCursor, [In()] TalleFen.ScreenItemType eType, [In()] tagPOINT pt);

        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FinalizeDisplayCursor([In()] tagPOINT pt);

        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDisplayCursor([In()] tagPOINT pt);

        /// <summary>
        /// The result is the native double return value; an argument outside
        /// MarkerSearchDirection's two members still compiles, because C# enums accept any value of
        /// their underlying int.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Double GetNextMarker([In()] TalleFen.DisplayTimeMarkerType eType, [In()] TalleFen.MarkerSearchDirection eSearchDir, [In()] double dStartTime);

        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetActiveDisplayCursorIndex([In()][MarshalAs(UnmanagedType.I4)] int lItemNr);

        /// <summary>
        /// The device context handle is passed as a 32-bit int, like the handles in Attach.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OnPrintClient([In()][MarshalAs(UnmanagedType.I4)] int hDC);

        /// <summary>
        /// Both strings arrive as BSTRs, which the marshaler copies into managed strings and frees;
        /// Type is returned as a DisplayTimeMarkerType value.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetToolTipTextTrigger([In()] tagPOINT pt, [MarshalAs(UnmanagedType.BStr)] out string bstrTextMessage, [MarshalAs(UnmanagedType.BStr)] out string bstrTextCaption, out TalleFen.DisplayTimeMarkerType Type);

        /// <summary>
        /// Unlike the conversion methods below, this one takes the trace as an untyped IUnknown
        /// object, so no DTrace type check happens on the managed side.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetTraceMinMaxInView([In()][MarshalAs(UnmanagedType.IUnknown)] object itfTrace, out double dMin, out double dMax);

        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDisplayTracesTime(out double pdStartTime, out double pdEndTime);

        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetViewTime(out double pdStartTime, out double pdEndTime);

        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CancelDisplayCursor();

        /// <summary>
        /// Returns the same three-part form, year, day of year and time, that ConvertTimeToUTC
        /// produces.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDisplayUTC(out int plYear, out int plYearDay, out double pdTime);

        /// <summary>
        /// The trace crosses as its DTrace interface pointer; the method below takes the same trace
        /// and swaps which time is the input and which the output.
        /// </summary>
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertDisplayTimeToRelativeTraceTime([In()][MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, [In()] double dDisplayTime, out double pdTime);

        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertRelativeTraceTimeToDisplayTime([In()][MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, [In()] double pdTime, out double pdDisplayTime);

        /// <summary>
        /// bStart uses the default COM interop marshaling for bool, a VARIANT_BOOL.
        /// </summary>
        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PlayVoiceMark([In()] tagPOINT pt, [In()] bool bStart);

        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetTraceUTC([In()][MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, out int plYear, out int plYearDay, out double pdTime);

        /// <summary>
        /// The command outcome comes back as an ActionResultType through pVal, separate from the
        /// HRESULT that the runtime turns into an exception on failure.
        /// </summary>
        [DispId(58)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InvokeCommand([In()] TalleFen.ActionType eVal, out TalleFen.ActionResultType pVal);

        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InvokeTraceCommand([In()][MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, [In()] TalleFen.ActionTraceType eVal, out TalleFen.ActionResultType pVal);

        /// <summary>
        /// Splits one time into year, day of year and time of day; ConvertUTCToTime takes those
        /// three parts plus the same ConvertTimeType and returns a single double.
        /// </summary>
        [DispId(60)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertTimeToUTC([In()] double dTime, [In()] TalleFen.ConvertTimeType eType, out int plYear, out int plDayOfYear, out double pdTimeOfDay);

        [DispId(61)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Double ConvertUTCToTime([In()][MarshalAs(UnmanagedType.I4)] int lYear, [In()][MarshalAs(UnmanagedType.I4)] int lDayOfYear, [In()][MarshalAs(UnmanagedType.R8)] double pdTimeOfDay, [In()] TalleFen.ConvertTimeType eType);

        [DispId(62)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();

        /// <summary>
        /// Reads five values in one call; SetTimeLayout takes the same five in the same order, so a
        /// layout read here can be passed back unchanged.
        /// </summary>
        [DispId(63)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetTimeLayout(out double pdStartTime, out double pdEndTime, out double pdCursor1, out double pdCursor2, out double pdFixedPoint);

        [DispId(64)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTimeLayout([In()] double dStartTime, [In()] double dEndTime, [In()] double dCursor1, [In()] double dCursor2, [In()] double dFixedPoint);

        /// <summary>
        /// Yields two doubles, the return value and pdTime, so callers must read both.
        /// </summary>
        [DispId(66)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Double GetNearestSampleTime([In()] double dTime, out double pdTime);

        /// <summary>
        /// Getter of an indexed property keyed by a trace and a location; as with set_TempZoomRect,
        /// C# calls it as a method.
        /// </summary>
        [DispId(67)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName()]
        public virtual extern System.Double get_AmplitudeFromLocation([In()][MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, [In()] double dLocation);

        /// <summary>
        /// The rectangle is copied out by value into the caller's tagRECT.
        /// </summary>
        [DispId(68)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRectangle(out tagRECT pRectangle);

        [DispId(103)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScrollFaster();

        [DispId(104)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScrollSlower();

        [DispId(105)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetAsActive();
    }
}
