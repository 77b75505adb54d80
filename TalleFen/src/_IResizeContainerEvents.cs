/*
 * Declares a dispatch-only COM event interface whose single notification, Resized at DispId 1,
 * takes no arguments, plus a delegate with the same empty signature.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComImport()]
	[Guid("999FCA8A-1046-40E4-B353-47BE1C8D4C9D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IResizeContainerEvents
	{
		[DispId(1)]
		void Resized();
	}

	[ComVisible(false)]
	public delegate void _IResizeContainerEvents_ResizedEventHandler();
}
