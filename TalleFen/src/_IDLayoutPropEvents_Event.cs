/*
 * Declares the managed Changed event for the _IDLayoutPropEvents COM source interface, implemented
 * by _IDLayoutPropEvents_EventProvider.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComEventInterface(typeof(_IDLayoutPropEvents), typeof(_IDLayoutPropEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IDLayoutPropEvents_Event
	{
		event _IDLayoutPropEvents_ChangedEventHandler Changed;
	}
}
