/*
 * Declares LocationChanged and HCursorsChanged, which ComEventInterface maps to the COM source
 * interface, with _IHCursorsEvents_EventProvider handling the connection-point add and remove.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComEventInterface(typeof(_IHCursorsEvents), typeof(_IHCursorsEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IHCursorsEvents_Event
	{
		event _IHCursorsEvents_LocationChangedEventHandler LocationChanged;

		event _IHCursorsEvents_HCursorsChangedEventHandler HCursorsChanged;
	}
}
