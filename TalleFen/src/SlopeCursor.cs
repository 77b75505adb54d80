using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	/// <summary>
	/// This is a dual interface. Member order fixes the vtable slots, so keep
	/// it.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("823427F0-7AF3-11D5-8E80-00902753D1A5")]
	[ComImport]
	public interface SlopeCursor
	{
		[DispId(1)]
		void SetLocation([In] double dx1, [In] double dy1, [In] double dx2, [In] double dy2);

		[DispId(2)]
		void GetLocation(out double dx1, out double dy1, out double dx2, out double dy2);

		[DispId(6)]
		void Save([In][MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);

		[DispId(7)]
		void Load([In][MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
	}
}
