/*
 * Exposes the five _IDCursorsEvents callbacks to .NET code as events, and is kept out of COM and
 * the type library view.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	/// <summary>
	/// A handler added here goes through _IDCursorsEvents_EventProvider, which advises a separate
	/// sink helper for each handler.
	/// </summary>
	[ComEventInterface(typeof(_IDCursorsEvents), typeof(_IDCursorsEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IDCursorsEvents_Event
	{
		event _IDCursorsEvents_AddedEventHandler Added;

		event _IDCursorsEvents_DeletedEventHandler Deleted;

		event _IDCursorsEvents_TimeChangedEventHandler TimeChanged;

		event _IDCursorsEvents_ColorChangedEventHandler ColorChanged;

		event _IDCursorsEvents_ActiveChangedEventHandler ActiveChanged;
	}
}
