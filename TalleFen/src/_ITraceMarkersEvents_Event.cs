/*
 * Exposes the _ITraceMarkersEvents source interface as two .NET events, LocationChanged and
 * TraceMarkersChanged, both served by _ITraceMarkersEvents_EventProvider.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComEventInterface(typeof(_ITraceMarkersEvents), typeof(_ITraceMarkersEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _ITraceMarkersEvents_Event
	{
		event _ITraceMarkersEvents_LocationChangedEventHandler LocationChanged;

		event _ITraceMarkersEvents_TraceMarkersChangedEventHandler TraceMarkersChanged;
	}
}
