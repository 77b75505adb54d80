/*
 * Declares a managed wrapper for a COM view object. Every method is extern with InternalCall, so
 * no logic runs in managed code. Creating an instance asks COM for the object registered under the
 * Guid, and each call is routed to that native object. The class implements both DView and IDView,
 * so one instance serves callers typed against either interface. The same instance can be handed
 * to DisplayPoolInfoClass.AddView, which takes an IDView.
 */
namespace TalleFen
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>The class exposes the following interfaces:
	///   - TalleFen.DView - Default interface
	///   - TalleFen.IDView</summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("999FCA8A-103B-40E4-B353-47BE1C8D4C9D")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FAggregatable)]
	[ComImport()]
	public class DViewClass : DView, IDView
	{
		
		/// <summary>
		/// The window handle and both pointer arguments cross as plain int values, and rcWindowRect
		/// is marshaled by value as a tagRECT struct.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Attach(int hWnd, tagRECT rcWindowRect, int pDirectDraw7, int pFrontBuffer);
		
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
		/// All three arguments are marshaled as bare IUnknown pointers, so the compiler accepts any
		/// object here. DisplayPoolInfoClass.Connect instead takes typed interfaces.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void Connect([MarshalAs(UnmanagedType.IUnknown)] object pLayoutUnk, [MarshalAs(UnmanagedType.IUnknown)] object pTimeControlUnk, [MarshalAs(UnmanagedType.IUnknown)] object pCursorsUnk);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void HitTest(int x, int y);
		
		/// <summary>
		/// pObjects comes back as a VARIANT converted to a managed object, and objectTypes as a
		/// SAFEARRAY converted to a System.Array. Both are out parameters, so the caller supplies
		/// no initial values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void ObjectsAtLocation(int x, int y, [MarshalAs(UnmanagedType.Struct)] out object pObjects, out Array objectTypes);
		
		/// <summary>
		/// SpecialName and the set_ prefix expose this member as a property put indexed by lIndex,
		/// not as a plain method. DispId 13 must stay matched to the native dispatch table.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(13)]
		public virtual extern void set_TempZoomRect(int lIndex, tagRECT p1);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void EnterSizeMode();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void ExitSizeMode();
		
		/// <summary>
		/// DispIds are not contiguous. Each must equal the number the native dispatch interface
		/// assigns, so renumbering breaks late-bound callers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern void SetDisplayTime(double dStartTime, double dEndTime);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern void GetDisplayTime(out double dStartTime, out double dEndTime);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern void InitPaneResizing([MarshalAs(UnmanagedType.IUnknown)] object pSeparator, int iFlags);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern void FinalizePaneResizing();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern void FinalizeZoomRect();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern void SetActiveDisplayCursor([MarshalAs(UnmanagedType.IUnknown)] object itfCursor, ScreenItemType eType, tagPOINT pt);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		public virtual extern void FinalizeDisplayCursor(tagPOINT pt);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		public virtual extern void SetDisplayCursor(tagPOINT pt);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		public virtual extern double GetNextMarker(DisplayTimeMarkerType eType, MarkerSearchDirection eSearchDir, double dStartTime);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		public virtual extern void SetActiveDisplayCursorIndex(int lItemNr);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		public virtual extern void OnPrintClient(int hDC);
		
		/// <summary>
		/// Both strings come back as BSTRs, which the marshaler converts to managed strings and
		/// then frees.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		public virtual extern void GetToolTipTextTrigger(tagPOINT pt, [MarshalAs(UnmanagedType.BStr)] out string bstrTextMessage, [MarshalAs(UnmanagedType.BStr)] out string bstrTextCaption, out DisplayTimeMarkerType Type);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		public virtual extern void GetTraceMinMaxInView([MarshalAs(UnmanagedType.IUnknown)] object itfTrace, out double dMin, out double dMax);
		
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
		/// Unlike the IUnknown parameters, DTrace is marshaled as its own interface type, so only
		/// objects implementing DTrace compile here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(51)]
		public virtual extern void ConvertDisplayTimeToRelativeTraceTime([MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, double dDisplayTime, out double pdTime);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(52)]
		public virtual extern void ConvertRelativeTraceTimeToDisplayTime([MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, double pdTime, out double pdDisplayTime);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(55)]
		public virtual extern void PlayVoiceMark(tagPOINT pt, bool bStart);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(56)]
		public virtual extern void GetTraceUTC([MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, out int plYear, out int plYearDay, out double pdTime);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(58)]
		public virtual extern void InvokeCommand(ActionType eVal, out ActionResultType pVal);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(59)]
		public virtual extern void InvokeTraceCommand([MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, ActionTraceType eVal, out ActionResultType pVal);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(60)]
		public virtual extern void ConvertTimeToUTC(double dTime, ConvertTimeType eType, out int plYear, out int plDayOfYear, out double pdTimeOfDay);
		
		/// <summary>
		/// Takes the same year, day-of-year and time-of-day parts that ConvertTimeToUTC fills, plus
		/// a ConvertTimeType, and returns a single double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61)]
		public virtual extern double ConvertUTCToTime(int lYear, int lDayOfYear, double pdTimeOfDay, ConvertTimeType eType);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(62)]
		public virtual extern void Disconnect();
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(63)]
		public virtual extern void GetTimeLayout(out double pdStartTime, out double pdEndTime, out double pdCursor1, out double pdCursor2, out double pdFixedPoint);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64)]
		public virtual extern void SetTimeLayout(double dStartTime, double dEndTime, double dCursor1, double dCursor2, double dFixedPoint);
		
		/// <summary>
		/// Returns a double and also fills pdTime through an out parameter, so one call yields two
		/// values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(66)]
		public virtual extern double GetNearestSampleTime(double dTime, out double pdTime);
		
		/// <summary>
		/// SpecialName and the get_ prefix make this the getter of a property indexed by both
		/// itfTrace and dLocation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(67)]
		public virtual extern double get_AmplitudeFromLocation([MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, double dLocation);
		
		/// <summary>
		/// The tagRECT is copied out of native memory into the caller's variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(68)]
		public virtual extern void GetRectangle(out tagRECT pRectangle);
	}
}
