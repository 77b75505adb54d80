/*
 * Declares a dispatch-only COM event interface. One notification carries a 4-byte integer number
 * and a new double value, and the other signals a change with no arguments. A delegate mirrors
 * each signature.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComImport()]
	[Guid("999FCA8A-1072-40E4-B353-47BE1C8D4C9D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IHCursorsEvents
	{
		[DispId(1)]
		void LocationChanged(
			[In, MarshalAs(UnmanagedType.I4)] int lNo, 
			[In, MarshalAs(UnmanagedType.R8)] double newVal);

		[DispId(2)]
		void HCursorsChanged();
	}

	[ComVisible(false)]
	public delegate void _IHCursorsEvents_HCursorsChangedEventHandler();

	[ComVisible(false)]
	public delegate void _IHCursorsEvents_LocationChangedEventHandler(
		[In, MarshalAs(UnmanagedType.I4)] int lNo, 
		[In, MarshalAs(UnmanagedType.R8)] double newVal);
}
