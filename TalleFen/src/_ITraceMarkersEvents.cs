/*
 * Declares a dispatch-only COM event interface in which LocationChanged passes one TraceMarker
 * interface and TraceMarkersChanged passes nothing. A delegate mirrors each signature, and calls
 * bind by DispId 1 and 2.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComImport()]
	[Guid("999FCA8A-1078-40E4-B353-47BE1C8D4C9D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _ITraceMarkersEvents
	{
		[DispId(1)]
		void LocationChanged([In, MarshalAs(UnmanagedType.Interface)] TraceMarker pTraceMarker);

		[DispId(2)]
		void TraceMarkersChanged();
	}

	[ComVisible(false)]
	public delegate void _ITraceMarkersEvents_LocationChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] TraceMarker pTraceMarker);

	[ComVisible(false)]
	public delegate void _ITraceMarkersEvents_TraceMarkersChangedEventHandler();
}
