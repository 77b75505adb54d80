/*
 * Declares a dispatch-only COM event interface whose single notification, Changed at DispId 1,
 * takes no arguments, plus a delegate with the same empty signature.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComImport()]
	[Guid("999FCA8A-2002-40E4-B353-47BE1C8D4C9D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IDisplayConverterEvents
	{
		[DispId(1)]
		void Changed();
	}

	[ComVisible(false)]
	public delegate void _IDisplayConverterEvents_ChangedEventHandler();
}
