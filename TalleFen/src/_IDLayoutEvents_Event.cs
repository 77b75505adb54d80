/*
 * Declares the managed Changed event for the _IDLayoutEvents COM source interface, implemented by
 * _IDLayoutEvents_EventProvider.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComEventInterface(typeof(_IDLayoutEvents), typeof(_IDLayoutEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IDLayoutEvents_Event
	{
		event _IDLayoutEvents_ChangedEventHandler Changed;
	}
}
