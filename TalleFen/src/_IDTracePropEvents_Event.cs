/*
 * Declares the managed Changed event for the _IDTracePropEvents COM source interface, implemented
 * by _IDTracePropEvents_EventProvider.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComEventInterface(typeof(_IDTracePropEvents), typeof(_IDTracePropEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IDTracePropEvents_Event
	{
		event _IDTracePropEvents_ChangedEventHandler Changed;
	}
}
