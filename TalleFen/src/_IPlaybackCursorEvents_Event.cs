/*
 * Declares TimeChanged, which ComEventInterface routes through
 * _IPlaybackCursorEvents_EventProvider to the COM source interface.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComEventInterface(typeof(_IPlaybackCursorEvents), typeof(_IPlaybackCursorEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IPlaybackCursorEvents_Event
	{
		event _IPlaybackCursorEvents_TimeChangedEventHandler TimeChanged;
	}
}
