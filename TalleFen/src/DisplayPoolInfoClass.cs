/*
 * Declares a managed wrapper for a COM object whose extern methods forward to the native
 * implementation registered under the Guid. Connect takes layout, time-controller and cursor
 * objects as typed interfaces. AddView and RemoveView take an IDView, which DViewClass implements,
 * so a view created from that class can be registered here.
 */
namespace TalleFen
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>The class exposes the following interfaces:
	///   - TalleFen.DisplayPoolInfo - Default interface
	///   - TalleFen.IDisplayPoolInfo</summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("999FCA8A-106A-40E4-B353-47BE1C8D4C9D")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport()]
	public class DisplayPoolInfoClass : DisplayPoolInfo, IDisplayPoolInfo
	{
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Connect([MarshalAs(UnmanagedType.Interface)] DLayout itfLayout, [MarshalAs(UnmanagedType.Interface)] CTimeController itfTimeControl, [MarshalAs(UnmanagedType.Interface)] CDCursors itfCursors);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void AddView([MarshalAs(UnmanagedType.Interface)] IDView itfView);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void RemoveView([MarshalAs(UnmanagedType.Interface)] IDView itfView);
	}
}
