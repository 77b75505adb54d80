/*
 * Declares a managed wrapper for a COM cursor object. Save and Load forward to the native
 * implementation, with the parent passed as IUnknown. ComSourceInterfaces names _IHCursorEvents as
 * the event source, and the double null ends that name list.
 */
namespace TalleFen
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>The class exposes the following interfaces:
	///   - TalleFen.HCursor - Default interface
	///   - TalleFen.IHCursor
	///   - _IHCursorEvents</summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("TalleFen._IHCursorEvents\0\0")]
	[Guid("999FCA8A-1076-40E4-B353-47BE1C8D4C9D")]
	[ComImport()]
	public class HCursorClass : HCursor, IHCursor, _IHCursorEvents_Event
	{
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void Save([MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void Load([MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
		
		/// <summary>
		/// Adding a handler subscribes to this event on the COM object through that source
		/// interface, and removing the handler unsubscribes.
		/// </summary>
		public virtual extern event _IHCursorEvents_LocationChangedEventHandler LocationChanged;
		
		public virtual extern event _IHCursorEvents_ColorChangedEventHandler ColorChanged;
	}
}
