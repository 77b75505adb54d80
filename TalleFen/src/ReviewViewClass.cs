/*
 * Binds the ReviewView interface to a COM class. Constructing ReviewViewClass makes the runtime
 * create the COM object registered under the class Guid. The extern methods have no managed body,
 * so each call is carried out through the matching ReviewView method on that object.
 * ClassInterface None declares that no class interface exists, so the object is reached through
 * ReviewView or IReviewView. The type-library flags mark the class as creatable and aggregatable.
 * No member uses PreserveSig, so a failing HRESULT from any call is thrown as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("999FCA8A-1059-40E4-B353-47BE1C8D4C9D")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FAggregatable)]
	[ComImport]
	public class ReviewViewClass : ReviewView, IReviewView
	{
		/// <summary>
		/// Each extern method keeps the exact signature of its ReviewView member so that it
		/// implements it, and the DispId repeats the interface's value. hWnd, pDirectDraw7 and
		/// pFrontBuffer are plain ints, so the marshaler neither converts them nor counts
		/// references on them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Attach([In] int hWnd, [In] tagRECT rcWindowRect, [In] int pDirectDraw7, [In] int pFrontBuffer);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Detach();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ReSize(tagRECT rcDrawArea);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void Paint();

		/// <summary>
		/// Any COM-visible object may be passed for the three arguments; the marshaler hands the
		/// object an IUnknown pointer for each.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void Connect([In][MarshalAs(UnmanagedType.IUnknown)] object pLayoutUnk, [In][MarshalAs(UnmanagedType.IUnknown)] object pTimeControlUnk, [In][MarshalAs(UnmanagedType.IUnknown)] object pCursorsUnk);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void HitTest([In] int x, [In] int y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void ObjectsAtLocation([In] int x, [In] int y, [MarshalAs(UnmanagedType.Struct)] out object pObjects, out Array objectTypes);

		/// <summary>
		/// SpecialName flags this method as an accessor in metadata. ReviewView declares the same
		/// method without it, and the signature still matches.
		/// </summary>
		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_TempZoomRect([In] int lIndex, [In] tagRECT p1);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern void EnterSizeMode();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern void ExitSizeMode();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern void SetDisplayTime([In] double dStartTime, [In] double dEndTime);

		/// <summary>
		/// Returns the start and end in the same order that SetDisplayTime takes them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern void GetDisplayTime(out double dStartTime, out double dEndTime);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern void InitPaneResizing([In][MarshalAs(UnmanagedType.IUnknown)] object pSeparator, [In] int iFlags);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FinalizePaneResizing();

		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FinalizeZoomRect();

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetActiveDisplayCursor([In][MarshalAs(UnmanagedType.IUnknown)] object itfCursor, [In] ScreenItemType eType, [In] tagPOINT pt);

		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FinalizeDisplayCursor([In] tagPOINT pt);

		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetDisplayCursor([In] tagPOINT pt);

		/// <summary>
		/// The double return value is the COM method's retval parameter. The HRESULT is checked
		/// first, and a failure is thrown before any value is returned.
		/// </summary>
		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetNextMarker([In] DisplayTimeMarkerType eType, [In] MarkerSearchDirection eSearchDir, [In] double dStartTime);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		public virtual extern void SetActiveDisplayCursorIndex([In] int lItemNr);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		public virtual extern void OnPrintClient([In] int hDC);

		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetToolTipTextTrigger([In] tagPOINT pt, [MarshalAs(UnmanagedType.BStr)] out string bstrTextMessage, [MarshalAs(UnmanagedType.BStr)] out string bstrTextCaption, out DisplayTimeMarkerType Type);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		public virtual extern void GetTraceMinMaxInView([In][MarshalAs(UnmanagedType.IUnknown)] object itfTrace, out double dMin, out double dMax);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		public virtual extern void GetDisplayTracesTime(out double pdStartTime, out double pdEndTime);

		[DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetViewTime(out double pdStartTime, out double pdEndTime);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(38)]
		public virtual extern void CancelDisplayCursor();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(50)]
		public virtual extern void GetDisplayUTC(out int plYear, out int plYearDay, out double pdTime);

		/// <summary>
		/// The trace crosses as a typed DTrace interface pointer.
		/// ConvertRelativeTraceTimeToDisplayTime at DispId 52 takes the same trace with input and
		/// output swapped.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(51)]
		public virtual extern void ConvertDisplayTimeToRelativeTraceTime([In][MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In] double dDisplayTime, out double pdTime);

		[DispId(52)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConvertRelativeTraceTimeToDisplayTime([In][MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In] double pdTime, out double pdDisplayTime);

		/// <summary>
		/// bStart is marshaled as a VARIANT_BOOL, the COM default for bool, so true crosses as -1
		/// and false as 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(55)]
		public virtual extern void PlayVoiceMark([In] tagPOINT pt, [In] bool bStart);

		[DispId(56)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetTraceUTC([In][MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, out int plYear, out int plYearDay, out double pdTime);

		[DispId(58)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InvokeCommand([In] ActionType eVal, out ActionResultType pVal);

		[DispId(59)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InvokeTraceCommand([In][MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In] ActionTraceType eVal, out ActionResultType pVal);

		[DispId(60)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ConvertTimeToUTC([In] double dTime, [In] ConvertTimeType eType, out int plYear, out int plDayOfYear, out double pdTimeOfDay);

		[DispId(61)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double ConvertUTCToTime([In] int lYear, [In] int lDayOfYear, [In] double pdTimeOfDay, [In] ConvertTimeType eType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(62)]
		public virtual extern void Disconnect();

		[DispId(63)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetTimeLayout(out double pdStartTime, out double pdEndTime, out double pdCursor1, out double pdCursor2, out double pdFixedPoint);

		[DispId(64)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTimeLayout([In] double dStartTime, [In] double dEndTime, [In] double dCursor1, [In] double dCursor2, [In] double dFixedPoint);

		/// <summary>
		/// Two doubles come back: the retval as the return value, and pdTime as an out value.
		/// </summary>
		[DispId(66)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetNearestSampleTime([In] double dTime, out double pdTime);

		/// <summary>
		/// A getter with two arguments: itfTrace crosses as a typed DTrace pointer rather than
		/// IUnknown, and dLocation as a double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(67)]
		public virtual extern double get_AmplitudeFromLocation([In][MarshalAs(UnmanagedType.Interface)] DTrace itfTrace, [In] double dLocation);

		/// <summary>
		/// The object fills the struct, and it is copied back into the caller's tagRECT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(68)]
		public virtual extern void GetRectangle(out tagRECT pRectangle);

		/// <summary>
		/// The speed is a 32-bit int, the same type that SetReplaySpeed and GetReplaySpeed use.
		/// </summary>
		[DispId(100)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartReplay([In] int lReplaySpeed);

		[DispId(101)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopReplay();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(102)]
		public virtual extern void PauseReplay();

		[DispId(103)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetReplaySpeed([In] int lReplaySpeed);

		/// <summary>
		/// The speed comes back through an out parameter rather than a return value, so the caller
		/// must supply a variable.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(104)]
		public virtual extern void GetReplaySpeed(out int plReplaySpeed);
	}
}
