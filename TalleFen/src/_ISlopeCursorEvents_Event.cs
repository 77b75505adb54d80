/*
 * Declares SlopeChanged and ColorChanged; ComEventInterface ties them to the COM source interface
 * and to _ISlopeCursorEvents_EventProvider, which handles subscriptions.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComEventInterface(typeof(_ISlopeCursorEvents), typeof(_ISlopeCursorEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _ISlopeCursorEvents_Event
	{
		event _ISlopeCursorEvents_SlopeChangedEventHandler SlopeChanged;

		event _ISlopeCursorEvents_ColorChangedEventHandler ColorChanged;
	}
}
