/*
 * Declares a dispatch-only COM event interface with one parameterless Changed notification at
 * DispId 1, plus a delegate with the same empty signature.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComImport()]
	[Guid("999FCA8A-100B-40E4-B353-47BE1C8D4C9D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _ITimeControllerEvents
	{
		[DispId(1)]
		void Changed();
	}

	[ComVisible(false)]
	public delegate void _ITimeControllerEvents_ChangedEventHandler();
}
