/*
 * Declares a dispatch-only COM event interface with three notifications, of which NewZoom alone
 * carries an argument, an integer Index. The delegates mirror these signatures. NewZoom must keep
 * DispId 2 even though its delegate is declared last.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComImport()]
	[Guid("999FCA8A-102E-40E4-B353-47BE1C8D4C9D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IZoomObjectEvents
	{
		[DispId(1)]
		void Changed();

		[DispId(2)]
		void NewZoom([In] int Index);

		[DispId(3)]
		void NewTempZoom();
	}

	[ComVisible(false)]
	public delegate void _IZoomObjectEvents_ChangedEventHandler();

	[ComVisible(false)]
	public delegate void _IZoomObjectEvents_NewTempZoomEventHandler();

	[ComVisible(false)]
	public delegate void _IZoomObjectEvents_NewZoomEventHandler([In] int Index);
}
