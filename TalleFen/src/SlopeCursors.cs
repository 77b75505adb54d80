/*
 * Describes an indexed COM collection. Most members take itemNo to pick one entry, and get_ and
 * set_ pairs that share a DispId are the read and write halves of one indexed property.
 * GetEnumerator lets foreach walk the entries.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("823427F0-2A9F-11D5-8E80-00902753D1A5")]
	[ComImport]
	public interface SlopeCursors : IEnumerable
	{
		/// <summary>
		/// DispId -4 is DISPID_NEWENUM. This is the
		/// collection's enumerator, hidden from type-library browsers but used by foreach.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[DispId(-4)]
		new IEnumerator GetEnumerator();

		[DispId(2)]
		void Move([In] int itemNo, [In] double dx, [In] double dy);

		[DispId(3)]
		void SetLocation([In] int itemNo, [In] double dx1, [In] double dy1, [In] double dx2, [In] double dy2);

		[DispId(4)]
		void GetLocation([In] int itemNo, out double dx1, out double dy1, out double dx2, out double dy2);

		[DispId(5)]
		uint get_Color([In] int itemNo);

		/// <summary>
		/// OLE_COLOR is a 32-bit value; in its usual RGB form, red is 0x000000FF, with red in the
		/// low byte.
		/// </summary>
		[DispId(5)]
		void set_Color([In] int itemNo, [In][ComAliasName("stdole.OLE_COLOR")][MarshalAs(UnmanagedType.U4)] uint pVal);

		[DispId(10)]
		double get_Slope([In] int itemNo);

		/// <summary>
		/// set_Show comes before get_Show, and on this dual interface that order is the vtable
		/// order, so swapping them breaks the layout.
		/// </summary>
		[DispId(11)]
		void set_Show([In] int itemNo, [In] bool pVal);

		[DispId(11)]
		bool get_Show([In] int itemNo);

		[DispId(13)]
		void Save([In][MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);

		[DispId(14)]
		void Load([In][MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);

		[DispId(15)]
		void Crossing([In][MarshalAs(UnmanagedType.Interface)] SlopeCursor pCursor1, [In][MarshalAs(UnmanagedType.Interface)] SlopeCursor pCursor2, out double pdX, out double pdY);
	}
}
