/*
 * Binds TraceMarkers to a COM class whose extern members forward each call to the COM object. The
 * class exposes the outgoing LocationChanged and TraceMarkersChanged events from
 * _ITraceMarkersEvents.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("999FCA8A-1079-40E4-B353-47BE1C8D4C9D")]
	[ComSourceInterfaces("TalleFen._ITraceMarkersEvents\0\0")]
	[ComImport]
	public class TraceMarkersClass : TraceMarkers, ITraceMarkers, _ITraceMarkersEvents_Event, IEnumerable
	{
		/// <summary>
		/// The custom marshaler turns the IEnumVARIANT the object returns into a managed
		/// IEnumerator, which foreach on this class uses.
		/// </summary>
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(5)]
		public virtual extern void set_Show([In] int itemNo, [In] bool pVal);

		[DispId(5)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_Show([In] int itemNo);

		/// <summary>
		/// strText is copied into a BSTR for the call, and the returned interface pointer is
		/// wrapped in a runtime callable wrapper typed as TraceMarker.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern TraceMarker Add([In] double dTime, [In][MarshalAs(UnmanagedType.BStr)] string strText, [In] TraceMarkerType eType, [In] tagPOINT Offset);

		/// <summary>
		/// The marker crosses as a typed TraceMarker interface pointer, such as the one Add
		/// returned.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void Delete([In][MarshalAs(UnmanagedType.Interface)] TraceMarker pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);

		public virtual extern event _ITraceMarkersEvents_LocationChangedEventHandler LocationChanged;

		public virtual extern event _ITraceMarkersEvents_TraceMarkersChangedEventHandler TraceMarkersChanged;
	}
}
