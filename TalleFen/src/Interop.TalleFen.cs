#pragma warning disable 1591

namespace TalleFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// AltZoomSweepClass
    /// </summary>
    [ComImport()]
    [Guid("999FCA8A-1068-40E4-B353-47BE1C8D4C9D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FAggregatable)]
    [ClassInterface(ClassInterfaceType.None)]
    public class AltZoomSweepClass : IReviewSweep, AltZoomSweep
    {
        /// <summary>
        /// AltZoomSweep methods
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Attach([In()] int hWnd, [In()] tagRECT rcWindowRect, [In()] int pDirectDraw7, [In()] int pFrontBuffer);
        
        /// <summary>
        /// The wrapper has no fields and keeps no managed state, so nothing here checks that Attach
        /// ran first or that Detach runs only once; any pairing is left to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Detach();
        
        /// <summary>
        /// rcDrawArea is passed by value, so the callee receives a copy and nothing it writes
        /// reaches the caller's struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void ReSize(tagRECT rcDrawArea);
        
        /// <summary>
        /// The DispId skips from 3 to 5. Late-bound IDispatch callers select members by these
        /// numbers, so changing one breaks them even if the name stays the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void Paint();
        
        /// <summary>
        /// All three arguments are marshaled as raw IUnknown pointers, so the managed side accepts
        /// any object the runtime can expose through COM and does no type check; a null reference
        /// goes across as a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void Connect([In()] [MarshalAs(UnmanagedType.IUnknown)] object pLayoutUnk, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pTimeControlUnk, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pCursorsUnk);
        
        /// <summary>
        /// The method returns nothing and has no out parameters, so a caller cannot see the outcome
        /// of the test through this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void HitTest([In()] int x, [In()] int y);
        
        /// <summary>
        /// UnmanagedType.Struct makes pObjects a VARIANT that the runtime turns into a managed
        /// object on return. objectTypes has no MarshalAs, so it comes back as a SAFEARRAY surfaced
        /// as System.Array, and callers must cast both to concrete types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void ObjectsAtLocation([In()] int x, [In()] int y, [MarshalAs(UnmanagedType.Struct)] out object pObjects, out System.Array objectTypes);
        
        /// <summary>
        /// SpecialName and the set_ prefix mark this as the setter of an indexed property, which C#
        /// cannot express as a property. Callers therefore invoke it by name, with lIndex first and
        /// the rectangle second.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(13)]
        public virtual extern void set_TempZoomRect([In()] int lIndex, [In()] tagRECT p1);
       
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void EnterSizeMode();
        
        /// <summary>
        /// The wrapper does not track whether EnterSizeMode was called, so an unmatched
        /// ExitSizeMode reaches the COM object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void ExitSizeMode();
        
        /// <summary>
        /// The managed side does not check the order of the two times, so a call with 10.0 and 5.0
        /// is forwarded exactly as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void SetDisplayTime([In()] double dStartTime, [In()] double dEndTime);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void GetDisplayTime(out double dStartTime, out double dEndTime);
        
        /// <summary>
        /// iFlags is forwarded as a raw 32-bit integer, with no managed check of its bits.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void InitPaneResizing([In()] [MarshalAs(UnmanagedType.IUnknown)] object pSeparator, [In()] int iFlags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void FinalizePaneResizing();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void FinalizeZoomRect();
        
        /// <summary>
        /// eType travels as the underlying integer of its enum, so only values the COM object
        /// recognises have meaning there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void SetActiveDisplayCursor([In()] [MarshalAs(UnmanagedType.IUnknown)] object itfCursor, [In()] ScreenItemType eType, [In()] tagPOINT pt);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern void FinalizeDisplayCursor([In()] tagPOINT pt);
        
        /// <summary>
        /// tagPOINT is passed by value like tagRECT, so the callee works on a copy of pt.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern void SetDisplayCursor([In()] tagPOINT pt);
        
        /// <summary>
        /// The found time comes back as the return value, and both enum arguments go across as
        /// their integer values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern double GetNextMarker([In()] DisplayTimeMarkerType eType, [In()] MarkerSearchDirection eSearchDir, [In()] double dStartTime);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern void SetActiveDisplayCursorIndex([In()] int lItemNr);
        
        /// <summary>
        /// hDC is declared as a 32-bit int, so the caller has to convert a device-context handle to
        /// int before calling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern void OnPrintClient([In()] int hDC);
        
        /// <summary>
        /// Both strings come back as BSTRs that the marshaler copies into managed strings and then
        /// frees, so the caller holds no native string memory afterward.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern void GetToolTipTextTrigger([In()] tagPOINT pt, [MarshalAs(UnmanagedType.BStr)] out string bstrTextMessage, [MarshalAs(UnmanagedType.BStr)] out string bstrTextCaption, out DisplayTimeMarkerType Type);
        
        /// <summary>
        /// itfTrace is typed as IUnknown here. The conversion methods below take it as DTrace
        /// instead, so this one accepts any object without a compile-time type check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern void GetTraceMinMaxInView([In()] [MarshalAs(UnmanagedType.IUnknown)] object itfTrace, out double dMin, out double dMax);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern void GetDisplayTracesTime(out double pdStartTime, out double pdEndTime);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern void GetViewTime(out double pdStartTime, out double pdEndTime);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern void CancelDisplayCursor();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern void GetDisplayUTC(out int plYear, out int plYearDay, out double pdTime);
        
        /// <summary>
        /// MarshalAs(UnmanagedType.Interface) passes itfTrace as its DTrace interface pointer
        /// rather than as IUnknown, so the compiler requires a DTrace argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern void ConvertDisplayTimeToRelativeTraceTime([In()] [MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In()] double dDisplayTime, out double pdTime);
        
        /// <summary>
        /// Despite its p prefix, pdTime is an input here, and the converted value is written only
        /// to pdDisplayTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern void ConvertRelativeTraceTimeToDisplayTime([In()] [MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In()] double pdTime, out double pdDisplayTime);
        
        /// <summary>
        /// For COM calls, bool is marshaled as VARIANT_BOOL by default, so true arrives as -1 and
        /// false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern void PlayVoiceMark([In()] tagPOINT pt, [In()] bool bStart);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern void GetTraceUTC([In()] [MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, out int plYear, out int plYearDay, out double pdTime);
        
        /// <summary>
        /// The outcome comes back through the out enum pVal rather than as a return value, so the
        /// caller reads pVal after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        public virtual extern void InvokeCommand([In()] ActionType eVal, out ActionResultType pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern void InvokeTraceCommand([In()] [MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In()] ActionTraceType eVal, out ActionResultType pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern void ConvertTimeToUTC([In()] double dTime, [In()] ConvertTimeType eType, out int plYear, out int plDayOfYear, out double pdTimeOfDay);
        
        /// <summary>
        /// The parameters mirror the outputs of ConvertTimeToUTC. Year, day of year and time of day
        /// from that call can be passed straight back with the same eType to get a single double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern double ConvertUTCToTime([In()] int lYear, [In()] int lDayOfYear, [In()] double pdTimeOfDay, [In()] ConvertTimeType eType);
        
        /// <summary>
        /// Disconnect takes no arguments, so it does not name the three objects handed to Connect,
        /// and the managed wrapper holds no references of its own to them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern void Disconnect();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(63)]
        public virtual extern void GetTimeLayout(out double pdStartTime, out double pdEndTime, out double pdCursor1, out double pdCursor2, out double pdFixedPoint);
        
        /// <summary>
        /// The five doubles come in the same order that GetTimeLayout returns them, so a layout
        /// that was read can be written back unchanged. All five share one type, so swapping two
        /// arguments still compiles and is forwarded as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64)]
        public virtual extern void SetTimeLayout([In()] double dStartTime, [In()] double dEndTime, [In()] double dCursor1, [In()] double dCursor2, [In()] double dFixedPoint);
        
        /// <summary>
        /// The method declares both a double return and an out double, so one call yields two time
        /// values: one as the return and one through pdTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(66)]
        public virtual extern double GetNearestSampleTime([In()] double dTime, out double pdTime);
        
        /// <summary>
        /// SpecialName and the get_ prefix mark an indexed property getter that C# cannot use as a
        /// property. It is called as a method, with itfTrace and dLocation as the index arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(67)]
        public virtual extern double get_AmplitudeFromLocation([In()] [MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In()] double dLocation);

        
        /// <summary>
        /// pRectangle is an out struct, so the callee fills the caller's variable through a
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(68)]
        public virtual extern void GetRectangle(out tagRECT pRectangle);
        
        /// <summary>
        /// IReviewSweep methods
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        public virtual extern void NextSweep();
        
        /// <summary>
        /// The IReviewSweep members use DispIds from 202 upward, a range separate from the 1 to 68
        /// of the AltZoomSweep block, so the two sets never share a number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(203)]
        public virtual extern void PreviousSweep();
        
        /// <summary>
        /// The start and end come back through out parameters, the same shape as
        /// GetDisplayTracesTime but reached through IReviewSweep.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        public virtual extern void GetTimeOfTraces(out double pdStart, out double pdEnd);
        
        /// <summary>
        /// Any int is forwarded as lSweepId, including negative values, with no managed range
        /// check. The callee writes the three outputs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(205)]
        public virtual extern void GetSweepInfo([In()] int lSweepId, out double pdStart, out double pdEnd, out double pdTriggerTime);
    }
    
    /// <summary>
    /// AltZoomViewClass
    /// </summary>
    [ComImport()]
    [Guid("999FCA8A-105F-40E4-B353-47BE1C8D4C9D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FAggregatable)]
    [ClassInterface(ClassInterfaceType.None)]
    public class AltZoomViewClass : IDView, AltZoomView
    {
        /// <summary>
        /// This class repeats the AltZoomSweep member list with the same DispIds but implements
        /// IDView and AltZoomView. A signature change to a shared member has to be made in both
        /// classes to keep them alike. hWnd, pDirectDraw7 and pFrontBuffer are all 32-bit ints here
        /// as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Attach([In()] int hWnd, [In()] tagRECT rcWindowRect, [In()] int pDirectDraw7, [In()] int pFrontBuffer);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Detach();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void ReSize(tagRECT rcDrawArea);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void Paint();

        /// <summary>
        /// Unlike every other member in both classes, this MethodImpl also sets
        /// MethodCodeType.Runtime, which marks the body as supplied by the runtime. The three
        /// IUnknown arguments are marshaled as in AltZoomSweepClass.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern void Connect([In()] [MarshalAs(UnmanagedType.IUnknown)] object pLayoutUnk, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pTimeControlUnk, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pCursorsUnk);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void HitTest([In()] int x, [In()] int y);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void ObjectsAtLocation([In()] int x, [In()] int y, [MarshalAs(UnmanagedType.Struct)] out object pObjects, out System.Array objectTypes);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(13)]
        public virtual extern void set_TempZoomRect([In()] int lIndex, [In()] tagRECT p1);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void EnterSizeMode();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void ExitSizeMode();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void SetDisplayTime([In()] double dStartTime, [In()] double dEndTime);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void GetDisplayTime(out double dStartTime, out double dEndTime);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void InitPaneResizing([In()] [MarshalAs(UnmanagedType.IUnknown)] object pSeparator, [In()] int iFlags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern void FinalizePaneResizing();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void FinalizeZoomRect();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern void SetActiveDisplayCursor([In()] [MarshalAs(UnmanagedType.IUnknown)] object itfCursor, [In()] ScreenItemType eType, [In()] tagPOINT pt);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern void FinalizeDisplayCursor([In()] tagPOINT pt);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern void SetDisplayCursor([In()] tagPOINT pt);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern double GetNextMarker([In()] DisplayTimeMarkerType eType, [In()] MarkerSearchDirection eSearchDir, [In()] double dStartTime);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern void SetActiveDisplayCursorIndex([In()] int lItemNr);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern void OnPrintClient([In()] int hDC);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern void GetToolTipTextTrigger([In()] tagPOINT pt, [MarshalAs(UnmanagedType.BStr)] out string bstrTextMessage, [MarshalAs(UnmanagedType.BStr)] out string bstrTextCaption, out DisplayTimeMarkerType Type);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern void GetTraceMinMaxInView([In()] [MarshalAs(UnmanagedType.IUnknown)] object itfTrace, out double dMin, out double dMax);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern void GetDisplayTracesTime(out double pdStartTime, out double pdEndTime);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern void GetViewTime(out double pdStartTime, out double pdEndTime);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern void CancelDisplayCursor();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern void GetDisplayUTC(out int plYear, out int plYearDay, out double pdTime);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern void ConvertDisplayTimeToRelativeTraceTime([In()] [MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In()] double dDisplayTime, out double pdTime);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern void ConvertRelativeTraceTimeToDisplayTime([In()] [MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In()] double pdTime, out double pdDisplayTime);
        
        /// <summary>
        /// bStart is marshaled as VARIANT_BOOL here too, so true arrives as -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern void PlayVoiceMark([In()] tagPOINT pt, [In()] bool bStart);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern void GetTraceUTC([In()] [MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, out int plYear, out int plYearDay, out double pdTime);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        public virtual extern void InvokeCommand([In()] ActionType eVal, out ActionResultType pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern void InvokeTraceCommand([In()] [MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In()] ActionTraceType eVal, out ActionResultType pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern void ConvertTimeToUTC([In()] double dTime, [In()] ConvertTimeType eType, out int plYear, out int plDayOfYear, out double pdTimeOfDay);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern double ConvertUTCToTime([In()] int lYear, [In()] int lDayOfYear, [In()] double pdTimeOfDay, [In()] ConvertTimeType eType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern void Disconnect();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(63)]
        public virtual extern void GetTimeLayout(out double pdStartTime, out double pdEndTime, out double pdCursor1, out double pdCursor2, out double pdFixedPoint);
        
        /// <summary>
        /// The argument order is start, end, cursor1, cursor2 and fixed point, matching
        /// GetTimeLayout in this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64)]
        public virtual extern void SetTimeLayout([In()] double dStartTime, [In()] double dEndTime, [In()] double dCursor1, [In()] double dCursor2, [In()] double dFixedPoint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(66)]
        public virtual extern double GetNearestSampleTime([In()] double dTime, out double pdTime);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(67)]
        public virtual extern double get_AmplitudeFromLocation([In()] [MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In()] double dLocation);

        
        /// <summary>
        /// The class ends without DispIds 202 to 205, so code holding an AltZoomViewClass has no
        /// NextSweep, PreviousSweep, GetTimeOfTraces or GetSweepInfo to call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(68)]
        public virtual extern void GetRectangle(out tagRECT pRectangle);
    }
}
#pragma warning restore 1591
