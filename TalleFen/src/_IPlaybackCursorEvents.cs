/*
 * Declares a hidden dispatch-only COM event interface whose one notification carries a double,
 * plus a matching delegate.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComImport()]
	[Guid("999FCA8A-1061-40E4-B353-47BE1C8D4C9D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public interface _IPlaybackCursorEvents
	{
		[DispId(1)]
		void TimeChanged([In] double time);
	}

	[ComVisible(false)]
	public delegate void _IPlaybackCursorEvents_TimeChangedEventHandler([In] double time);
}
