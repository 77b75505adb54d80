/*
 * Declares the three managed events of the _IDViewInfoEvents COM source interface, with
 * _IDViewInfoEvents_EventProvider, named in the ComEventInterface attribute, supplying them.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComEventInterface(typeof(_IDViewInfoEvents), typeof(_IDViewInfoEvents_EventProvider))]
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IDViewInfoEvents_Event
	{
		event _IDViewInfoEvents_ModeChangedEventHandler ModeChanged;

		event _IDViewInfoEvents_DataSrcConnectorChangedEventHandler DataSrcConnectorChanged;

		event _IDViewInfoEvents_SubscriptionChangedEventHandler SubscriptionChanged;
	}
}
