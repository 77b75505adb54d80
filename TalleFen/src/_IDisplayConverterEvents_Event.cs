/*
 * Declares the managed Changed event for the _IDisplayConverterEvents COM source interface,
 * implemented by _IDisplayConverterEvents_EventProvider.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComEventInterface(typeof(_IDisplayConverterEvents), typeof(_IDisplayConverterEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IDisplayConverterEvents_Event
	{
		event _IDisplayConverterEvents_ChangedEventHandler Changed;
	}
}
