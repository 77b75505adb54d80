/*
 * Declares the event interface for a collection of cursors, with delegate types for two of its
 * events. Time, color and active changes name a cursor by its number lNo, while Added and Deleted
 * pass the CDCursor object itself.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TalleFen
{

	// Events
	[ComVisible(false)]
	public delegate void _IDCursorsEvents_ActiveChangedEventHandler([In] int lNo);

	// Events
	[ComVisible(false)]
	public delegate void _IDCursorsEvents_AddedEventHandler([In, MarshalAs(UnmanagedType.Interface)] CDCursor pVal);

	/// <summary>
	/// Marked InterfaceIsIDispatch, so events are delivered through IDispatch by DispIds 1 to 5
	/// rather than by vtable order.
	/// </summary>
	[Guid("999FCA8A-1006-40E4-B353-47BE1C8D4C9D")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IDCursorsEvents
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void Added([In, MarshalAs(UnmanagedType.Interface)] CDCursor pVal);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void Deleted([In, MarshalAs(UnmanagedType.Interface)] CDCursor pVal);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void TimeChanged([In] int lNo, [In] double newVal);
	
		/// <summary>
		/// newVal is an OLE_COLOR passed as uint, the same form _IDCursorEvents uses for one
		/// cursor.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void ColorChanged([In] int lNo, [In, ComAliasName("stdole.OLE_COLOR")] uint newVal);
	
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void ActiveChanged([In] int lNo);
	}
}
