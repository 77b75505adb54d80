/*
 * Declares the dispatch event interface a single cursor raises, plus delegate types matching its
 * two events, so managed handlers receive a cursor's new time or color together with the cursor
 * that sent it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TalleFen
{
	/// <summary>
	/// Being IDispatch-only, the source calls these members by DispId 1 and 2, so those numbers,
	/// not method order, tie each event to its handler.
	/// </summary>
	[Guid("999FCA8A-1003-40E4-B353-47BE1C8D4C9D")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IDCursorEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void TimeChanged([In] double time, [In, MarshalAs(UnmanagedType.Interface)] CDCursor pThis);
		/// <summary>
		/// The color arrives as a uint tagged stdole.OLE_COLOR, so handlers get the COM color value
		/// unconverted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void ColorChanged([In, ComAliasName("stdole.OLE_COLOR")] uint Color, [In, MarshalAs(UnmanagedType.Interface)] CDCursor pThis);
	}


	// Events
	[ComVisible(false)]
	public delegate void _IDCursorEvents_ColorChangedEventHandler([In, ComAliasName("stdole.OLE_COLOR")] uint Color, [In, MarshalAs(UnmanagedType.Interface)] CDCursor pThis);

	// Events
	[ComVisible(false)]
	public delegate void _IDCursorEvents_TimeChangedEventHandler([In] double time, [In, MarshalAs(UnmanagedType.Interface)] CDCursor pThis);
}
