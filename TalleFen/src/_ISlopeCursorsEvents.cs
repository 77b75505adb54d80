/*
 * Declares a dispatch-only COM event interface in which SlopeChanged passes an integer number and
 * then four double coordinates, while SlopeCursorsChanged passes nothing. The two delegates copy
 * these signatures.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComImport()]
	[Guid("999FCA8A-106C-40E4-B353-47BE1C8D4C9D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _ISlopeCursorsEvents
	{
		[DispId(1)]
		void SlopeChanged(
			[In, MarshalAs(UnmanagedType.I4)] int lNo, 
			[In, MarshalAs(UnmanagedType.R8)] double dx1, 
			[In, MarshalAs(UnmanagedType.R8)] double dy1, 
			[In, MarshalAs(UnmanagedType.R8)] double dx2, 
			[In, MarshalAs(UnmanagedType.R8)] double dy2);

		[DispId(2)]
		void SlopeCursorsChanged();
	}

	[ComVisible(false)]
	public delegate void _ISlopeCursorsEvents_SlopeChangedEventHandler(
		[In, MarshalAs(UnmanagedType.I4)] int lNo, 
		[In, MarshalAs(UnmanagedType.R8)] double dx1, 
		[In, MarshalAs(UnmanagedType.R8)] double dy1, 
		[In, MarshalAs(UnmanagedType.R8)] double dx2, 
		[In, MarshalAs(UnmanagedType.R8)] double dy2);

	[ComVisible(false)]
	public delegate void _ISlopeCursorsEvents_SlopeCursorsChangedEventHandler();
}
