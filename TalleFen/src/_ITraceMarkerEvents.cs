/*
 * Declares a dispatch-only COM event interface whose one Changed notification passes a TraceMarker
 * interface pointer named pThis, plus a delegate with the same marshaled parameter.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComImport()]
	[Guid("999FCA8A-1081-40E4-B353-47BE1C8D4C9D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _ITraceMarkerEvents
	{
		[DispId(1)]
		void Changed([In, MarshalAs(UnmanagedType.Interface)] TraceMarker pThis);
	}

	[ComVisible(false)]
	public delegate void _ITraceMarkerEvents_ChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] TraceMarker pThis);
}
