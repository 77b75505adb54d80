/*
 * Describes a COM interface with two members, Save and Load, each handed a parent object as an
 * IUnknown pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[Guid("823427F0-2AE7-11D5-8E80-00902753D1A5")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface TraceMarker
	{
		[DispId(7)]
		void Save([In][MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);

		[DispId(8)]
		void Load([In][MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
	}
}
