/*
 * Binds SlopeCursors to a COM class whose extern members forward each call to the COM object. The
 * class exposes the object's outgoing SlopeChanged and SlopeCursorsChanged events as .NET events,
 * from the interface named by ComSourceInterfaces. It also lists IEnumerable, so foreach on the
 * class itself uses GetEnumerator.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[Guid("999FCA8A-106D-40E4-B353-47BE1C8D4C9D")]
	[ComSourceInterfaces("TalleFen._ISlopeCursorsEvents\0\0")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class SlopeCursorsClass : SlopeCursors, ISlopeCursors, _ISlopeCursorsEvents_Event, IEnumerable
	{
		/// <summary>
		/// The custom marshaler wraps the IEnumVARIANT the object returns as a managed IEnumerator,
		/// so MoveNext and Current read from the object.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In] int itemNo, [In] double dx, [In] double dy);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetLocation([In] int itemNo, [In] double dx1, [In] double dy1, [In] double dx2, [In] double dy2);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void GetLocation([In] int itemNo, out double dx1, out double dy1, out double dx2, out double dy2);

		/// <summary>
		/// ComAliasName only records that the uint is an OLE_COLOR; it does not change marshaling.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(5)]
		[return: ComAliasName("stdole.OLE_COLOR")]
		public virtual extern uint get_Color([In] int itemNo);

		/// <summary>
		/// There is no MarshalAs here, but a uint still marshals as four unsigned bytes, the same
		/// as the interface's U4.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(5)]
		public virtual extern void set_Color([In] int itemNo, [In][ComAliasName("stdole.OLE_COLOR")] uint pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(10)]
		public virtual extern double get_Slope([In] int itemNo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(11)]
		public virtual extern void set_Show([In] int itemNo, [In] bool pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(11)]
		public virtual extern bool get_Show([In] int itemNo);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);

		/// <summary>
		/// Both cursors cross as typed SlopeCursor interface pointers, so a SlopeCursorClass
		/// instance can be passed, and the resulting point comes back in pdX and pdY.
		/// </summary>
		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Crossing([In][MarshalAs(UnmanagedType.Interface)] SlopeCursor pCursor1, [In][MarshalAs(UnmanagedType.Interface)] SlopeCursor pCursor2, out double pdX, out double pdY);

		public virtual extern event _ISlopeCursorsEvents_SlopeChangedEventHandler SlopeChanged;

		public virtual extern event _ISlopeCursorsEvents_SlopeCursorsChangedEventHandler SlopeCursorsChanged;
	}
}
