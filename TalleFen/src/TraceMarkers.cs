/*
 * Describes an enumerable COM collection. Add takes a time, a BSTR text, a TraceMarkerType and a
 * tagPOINT offset, and returns a TraceMarker interface; Delete takes such an interface. Show is
 * read and written per itemNo.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("823427F0-2AE2-11D5-8E80-00902753D1A5")]
	[ComImport]
	public interface TraceMarkers : IEnumerable
	{
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// set_Show comes before get_Show, and that order fixes their vtable slots.
		/// </summary>
		[DispId(5)]
		void set_Show([In] int itemNo, [In] bool pVal);

		[DispId(5)]
		bool get_Show([In] int itemNo);

		[DispId(10)]
		[return: MarshalAs(UnmanagedType.Interface)]
		TraceMarker Add([In] double dTime, [In][MarshalAs(UnmanagedType.BStr)] string strText, [In] TraceMarkerType eType, [In] tagPOINT Offset);

		[DispId(11)]
		void Delete([In][MarshalAs(UnmanagedType.Interface)] TraceMarker pVal);

		[DispId(12)]
		void Save([In][MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);

		[DispId(13)]
		void Load([In][MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
	}
}
