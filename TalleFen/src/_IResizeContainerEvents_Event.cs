/*
 * Declares Resized, with ComEventInterface naming the COM source interface and the provider class
 * that advises sinks for it.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComEventInterface(typeof(_IResizeContainerEvents), typeof(_IResizeContainerEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IResizeContainerEvents_Event
	{
		event _IResizeContainerEvents_ResizedEventHandler Resized;
	}
}
