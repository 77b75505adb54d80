/*
 * Exposes the _IDCursorEvents callbacks to .NET code as events.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	/// <summary>
	/// Adding a handler makes the runtime use _IDCursorEvents_EventProvider to connect to the COM
	/// source.
	/// </summary>
	[ComEventInterface(typeof(_IDCursorEvents), typeof(_IDCursorEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IDCursorEvents_Event
	{
		event _IDCursorEvents_TimeChangedEventHandler TimeChanged;

		event _IDCursorEvents_ColorChangedEventHandler ColorChanged;
	}
}
