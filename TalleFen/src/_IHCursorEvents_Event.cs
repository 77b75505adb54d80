/*
 * Declares the LocationChanged and ColorChanged events that ComEventInterface wires to the COM
 * source interface through _IHCursorEvents_EventProvider.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComEventInterface(typeof(_IHCursorEvents), typeof(_IHCursorEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IHCursorEvents_Event
	{
		event _IHCursorEvents_LocationChangedEventHandler LocationChanged;

		event _IHCursorEvents_ColorChangedEventHandler ColorChanged;
	}
}
