/*
 * Binds TraceMarker to a COM class whose extern Save and Load forward to the COM object, and
 * exposes the Changed event from _ITraceMarkerEvents.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("999FCA8A-1082-40E4-B353-47BE1C8D4C9D")]
	[ComSourceInterfaces("TalleFen._ITraceMarkerEvents\0\0")]
	[ComImport]
	public class TraceMarkerClass : TraceMarker, ITraceMarker, _ITraceMarkerEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);

		/// <summary>
		/// Handlers added here run when the COM object raises the event.
		/// </summary>
		public virtual extern event _ITraceMarkerEvents_ChangedEventHandler Changed;
	}
}
