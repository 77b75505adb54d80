/*
 * Exposes a COM coclass to managed code as a class that can be created directly. Because it is
 * marked ComImport, constructing it asks COM for the object registered under its Guid. Each extern
 * member is then forwarded to that object through the IDView and ZoomView interfaces it
 * implements. The members cover attaching to a window and drawing surfaces, painting and resizing,
 * time-range and cursor control, hit testing, and conversions between display time, trace time and
 * UTC.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TalleFen
{
	/// <summary>
	/// ClassInterfaceType.None suppresses an automatic class interface, so callers reach the object
	/// only through IDView and ZoomView. FCanCreate and FAggregatable mark the coclass as creatable
	/// and usable as an inner object in COM aggregation.
	/// </summary>
	[Guid("999FCA8A-105C-40E4-B353-47BE1C8D4C9D")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FAggregatable)]
	[ComImport]
	public class ZoomViewClass : IDView, ZoomView
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Attach([In] int hWnd, [In] tagRECT rcWindowRect, [In] int pDirectDraw7, [In] int pFrontBuffer);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void Detach();
		/// <summary>
		/// DispId values identify members for late-bound IDispatch callers and are not consecutive.
		/// No member here uses 4, which falls between ReSize and Paint, and the list runs out of
		/// numeric order, with 13, 15 and 67 declared last.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void ReSize(tagRECT rcDrawArea);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void Paint();
		/// <summary>
		/// Connect passes the layout, time control and cursors objects as bare IUnknown pointers,
		/// as SetActiveDisplayCursor and InitPaneResizing do, so no interface type is checked on
		/// the managed side before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void Connect([In, MarshalAs(UnmanagedType.IUnknown)] object pLayoutUnk, [In, MarshalAs(UnmanagedType.IUnknown)] object pTimeControlUnk, [In, MarshalAs(UnmanagedType.IUnknown)] object pCursorsUnk);
		/// <summary>
		/// Because of UnmanagedType.Struct, pObjects comes back as a VARIANT unpacked into object,
		/// and objectTypes as a SAFEARRAY wrapped in System.Array; neither element type is fixed by
		/// this signature, so callers must cast both.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void ObjectsAtLocation([In] int x, [In] int y, [Out, MarshalAs(UnmanagedType.Struct)] out object pObjects, out Array objectTypes);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void HitTest([In] int x, [In] int y);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void ExitSizeMode();
		/// <summary>
		/// SetDisplayTime and GetDisplayTime exchange a start and end time as doubles.
		/// GetDisplayTracesTime and GetViewTime return the same pair shape under their own dispatch
		/// ids, so each is a separate call on the COM side.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern void SetDisplayTime([In] double dStartTime, [In] double dEndTime);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern void GetDisplayTime(out double dStartTime, out double dEndTime);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern void InitPaneResizing([In, MarshalAs(UnmanagedType.IUnknown)] object pSeparator, [In] int iFlags);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern void FinalizePaneResizing();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern void FinalizeZoomRect();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern void SetActiveDisplayCursor([In, MarshalAs(UnmanagedType.IUnknown)] object itfCursor, [In] ScreenItemType eType, [In] tagPOINT pt);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		public virtual extern void FinalizeDisplayCursor([In] tagPOINT pt);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		public virtual extern void SetDisplayCursor([In] tagPOINT pt);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		public virtual extern double GetNextMarker([In] DisplayTimeMarkerType eType, [In] MarkerSearchDirection eSearchDir, [In] double dStartTime);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		public virtual extern void SetActiveDisplayCursorIndex([In] int lItemNr);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		public virtual extern void OnPrintClient([In] int hDC);
		/// <summary>
		/// Message and caption come back as BSTRs converted to managed strings, and Type reports a
		/// DisplayTimeMarkerType alongside them from the same point.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		public virtual extern void GetToolTipTextTrigger([In] tagPOINT pt, [Out, MarshalAs(UnmanagedType.BStr)] out string bstrTextMessage, [Out, MarshalAs(UnmanagedType.BStr)] out string bstrTextCaption, out DisplayTimeMarkerType Type);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		public virtual extern void GetTraceMinMaxInView([In, MarshalAs(UnmanagedType.IUnknown)] object itfTrace, out double dMin, out double dMax);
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
		/// This call and ConvertRelativeTraceTimeToDisplayTime mirror each other for one trace,
		/// taking it as a typed DTrace interface rather than IUnknown. The converted time comes
		/// back through the out parameter, not a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(51)]
		public virtual extern void ConvertDisplayTimeToRelativeTraceTime([In, MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In] double dDisplayTime, out double pdTime);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(52)]
		public virtual extern void ConvertRelativeTraceTimeToDisplayTime([In, MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In] double pdTime, out double pdDisplayTime);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(55)]
		public virtual extern void PlayVoiceMark([In] tagPOINT pt, [In] bool bStart);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(56)]
		public virtual extern void GetTraceUTC([In, MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, out int plYear, out int plYearDay, out double pdTime);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(58)]
		public virtual extern void InvokeCommand([In] ActionType eVal, out ActionResultType pVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(59)]
		public virtual extern void InvokeTraceCommand([In, MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In] ActionTraceType eVal, out ActionResultType pVal);
		/// <summary>
		/// UTC is split into year, day of year and time of day. ConvertUTCToTime takes the same
		/// three parts plus a ConvertTimeType and returns one double, so the two calls share one
		/// layout for UTC values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(60)]
		public virtual extern void ConvertTimeToUTC([In] double dTime, [In] ConvertTimeType eType, out int plYear, out int plDayOfYear, out double pdTimeOfDay);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61)]
		public virtual extern double ConvertUTCToTime([In] int lYear, [In] int lDayOfYear, [In] double pdTimeOfDay, [In] ConvertTimeType eType);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(62)]
		public virtual extern void Disconnect();
		/// <summary>
		/// Reads five values in one call: start, end, two cursor times and a fixed point.
		/// SetTimeLayout takes the same five in the same order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(63)]
		public virtual extern void GetTimeLayout(out double pdStartTime, out double pdEndTime, out double pdCursor1, out double pdCursor2, out double pdFixedPoint);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64)]
		public virtual extern void SetTimeLayout([In] double dStartTime, [In] double dEndTime, [In] double dCursor1, [In] double dCursor2, [In] double dFixedPoint);
		/// <summary>
		/// Returns a double and also writes pdTime, so one call yields two time values.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(66)]
		public virtual extern double GetNearestSampleTime([In] double dTime, out double pdTime);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(68)]
		public virtual extern void GetRectangle(out tagRECT pRectangle);
		/// <summary>
		/// Written as an indexed property setter method, so C# calls it directly with lIndex and
		/// the rectangle instead of through property syntax. get_AmplitudeFromLocation below is
		/// likewise a getter taking a trace and a location.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void set_TempZoomRect([In] int lIndex, [In] tagRECT p1);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void EnterSizeMode();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(67)]
		public virtual extern double get_AmplitudeFromLocation([In, MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In] double dLocation);
	}
}
