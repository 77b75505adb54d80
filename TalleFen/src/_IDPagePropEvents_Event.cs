/*
 * Declares the managed Changed event for the _IDPagePropEvents COM source interface, implemented
 * by _IDPagePropEvents_EventProvider.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComEventInterface(typeof(_IDPagePropEvents), typeof(_IDPagePropEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IDPagePropEvents_Event
	{
		event _IDPagePropEvents_ChangedEventHandler Changed;
	}
}
