/*
 * Declares SlopeChanged and SlopeCursorsChanged; ComEventInterface names the COM source interface
 * and _ISlopeCursorsEvents_EventProvider, which turns add and remove into Advise and Unadvise.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComEventInterface(typeof(_ISlopeCursorsEvents), typeof(_ISlopeCursorsEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _ISlopeCursorsEvents_Event
	{
		event _ISlopeCursorsEvents_SlopeChangedEventHandler SlopeChanged;

		event _ISlopeCursorsEvents_SlopeCursorsChangedEventHandler SlopeCursorsChanged;
	}
}
