/*
 * Exposes the _IZoomObjectEvents source interface as three .NET events, Changed, NewZoom and
 * NewTempZoom, all served by _IZoomObjectEvents_EventProvider.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComEventInterface(typeof(_IZoomObjectEvents), typeof(_IZoomObjectEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IZoomObjectEvents_Event
	{
		event _IZoomObjectEvents_ChangedEventHandler Changed;

		event _IZoomObjectEvents_NewZoomEventHandler NewZoom;

		event _IZoomObjectEvents_NewTempZoomEventHandler NewTempZoom;
	}
}
