/*
 * Declares a dispatch-only COM event interface whose notifications pass either four doubles or an
 * OLE_COLOR value, each followed by the SlopeCursor interface given as pThis. The delegates repeat
 * the same parameter lists and marshaling, so handlers receive the same arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComImport()]
	[Guid("999FCA8A-106F-40E4-B353-47BE1C8D4C9D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _ISlopeCursorEvents
	{
		[DispId(1)]
		void SlopeChanged(
			[In, MarshalAs(UnmanagedType.R8)] double dx1, 
			[In, MarshalAs(UnmanagedType.R8)] double dy1, 
			[In, MarshalAs(UnmanagedType.R8)] double dx2, 
			[In, MarshalAs(UnmanagedType.R8)] double dy2, 
			[In, MarshalAs(UnmanagedType.Interface)] SlopeCursor pThis);

		[DispId(2)]
		void ColorChanged(
			[In, ComAliasName("stdole.OLE_COLOR")] uint Color, 
			[In, MarshalAs(UnmanagedType.Interface)] SlopeCursor pThis);
	}

	[ComVisible(false)]
	public delegate void _ISlopeCursorEvents_ColorChangedEventHandler(
		[In, ComAliasName("stdole.OLE_COLOR")] uint Color, 
		[In, MarshalAs(UnmanagedType.Interface)] SlopeCursor pThis);

	[ComVisible(false)]
	public delegate void _ISlopeCursorEvents_SlopeChangedEventHandler(
		[In, MarshalAs(UnmanagedType.R8)] double dx1, 
		[In, MarshalAs(UnmanagedType.R8)] double dy1, 
		[In, MarshalAs(UnmanagedType.R8)] double dx2, 
		[In, MarshalAs(UnmanagedType.R8)] double dy2, 
		[In, MarshalAs(UnmanagedType.Interface)] SlopeCursor pThis);
}
