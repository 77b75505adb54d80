/*
 * Declares the managed Changed event for the _IDPanePropEvents COM source interface, implemented
 * by _IDPanePropEvents_EventProvider.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComEventInterface(typeof(_IDPanePropEvents), typeof(_IDPanePropEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IDPanePropEvents_Event
	{
		event _IDPanePropEvents_ChangedEventHandler Changed;
	}
}
