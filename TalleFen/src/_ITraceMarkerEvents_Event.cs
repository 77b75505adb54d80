/*
 * Exposes the _ITraceMarkerEvents source interface as a .NET Changed event, served by
 * _ITraceMarkerEvents_EventProvider.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComEventInterface(typeof(_ITraceMarkerEvents), typeof(_ITraceMarkerEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _ITraceMarkerEvents_Event
	{
		event _ITraceMarkerEvents_ChangedEventHandler Changed;
	}
}
