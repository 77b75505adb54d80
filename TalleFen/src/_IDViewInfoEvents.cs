/*
 * Declares a dispatch-only COM event interface with three parameterless notifications, plus one
 * delegate type per notification. Calls arrive through IDispatch by DispId, so the DispId values,
 * not the member order, must match the type library.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComImport()]
	[Guid("999FCA8A-103D-40E4-B353-47BE1C8D4C9D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IDViewInfoEvents
	{
		[DispId(1)]
		void ModeChanged();

		[DispId(2)]
		void DataSrcConnectorChanged();

		[DispId(3)]
		void SubscriptionChanged();
	}

	[ComVisible(false)]
	public delegate void _IDViewInfoEvents_DataSrcConnectorChangedEventHandler();

	[ComVisible(false)]
	public delegate void _IDViewInfoEvents_ModeChangedEventHandler();

	[ComVisible(false)]
	public delegate void _IDViewInfoEvents_SubscriptionChangedEventHandler();
}
