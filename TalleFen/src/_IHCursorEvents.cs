/*
 * Declares a dispatch-only COM event interface whose two notifications each pass a new value
 * followed by the HCursor interface given as pThis. Delegates with identical parameters and
 * marshaling match each notification.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComImport()]
	[Guid("999FCA8A-1075-40E4-B353-47BE1C8D4C9D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IHCursorEvents
	{
		[DispId(1)]
		void LocationChanged(
			[In, MarshalAs(UnmanagedType.R8)] double dLocation, 
			[In, MarshalAs(UnmanagedType.Interface)] HCursor pThis);

		[DispId(2)]
		void ColorChanged(
			[In, ComAliasName("stdole.OLE_COLOR")] uint Color, 
			[In, MarshalAs(UnmanagedType.Interface)] HCursor pThis);
	}

	[ComVisible(false)]
	public delegate void _IHCursorEvents_ColorChangedEventHandler(
		[In, ComAliasName("stdole.OLE_COLOR")] uint Color, 
		[In, MarshalAs(UnmanagedType.Interface)] HCursor pThis);

	[ComVisible(false)]
	public delegate void _IHCursorEvents_LocationChangedEventHandler(
		[In, MarshalAs(UnmanagedType.R8)] double dLocation, 
		[In, MarshalAs(UnmanagedType.Interface)] HCursor pThis);
}
