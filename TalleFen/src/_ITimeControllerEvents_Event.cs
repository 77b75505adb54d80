/*
 * Exposes the _ITimeControllerEvents source interface as a .NET Changed event, which the
 * ComEventInterface attribute implements through _ITimeControllerEvents_EventProvider.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComEventInterface(typeof(_ITimeControllerEvents), typeof(_ITimeControllerEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _ITimeControllerEvents_Event
	{
		event _ITimeControllerEvents_ChangedEventHandler Changed;
	}
}
