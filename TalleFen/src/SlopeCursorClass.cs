/*
 * Binds the SlopeCursor interface to a COM class whose extern methods forward each call to the COM
 * object, and exposes the object's outgoing events as .NET events.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TalleFen
{
	/// <summary>
	/// The source-interface string is a null-separated list ended by two nulls; here it names one
	/// event interface.
	/// </summary>
	[Guid("999FCA8A-1070-40E4-B353-47BE1C8D4C9D")]
	[ComSourceInterfaces("TalleFen._ISlopeCursorEvents\0\0")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class SlopeCursorClass : SlopeCursor, ISlopeCursor, _ISlopeCursorEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void SetLocation([In] double dx1, [In] double dy1, [In] double dx2, [In] double dy2);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetLocation(out double dx1, out double dy1, out double dx2, out double dy2);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);

		/// <summary>
		/// Adding a handler hooks it to the COM object's matching event, and the object calls it
		/// when the event fires.
		/// </summary>
		public virtual extern event _ISlopeCursorEvents_SlopeChangedEventHandler SlopeChanged;

		public virtual extern event _ISlopeCursorEvents_ColorChangedEventHandler ColorChanged;
	}
}
