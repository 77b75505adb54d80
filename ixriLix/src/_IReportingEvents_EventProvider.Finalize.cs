/*
 * Gives the reporting event provider its explicit Finished event, which forwards to add_Finished
 * and remove_Finished, and its teardown.
 */
namespace ixriLix
{
	internal sealed partial class _IReportingEvents_EventProvider
	{
		event _IReportingEvents_FinishedEventHandler _IReportingEvents_Event.Finished
		{
			add { add_Finished(value); }
			remove { remove_Finished(value); }
		}

		public void Finalize()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// Every sink still advised is unadvised before the connection point is released.
				if (m_ConnectionPoint != null)
				{
					// The list is read only while a connection point exists. If one Unadvise
					// throws, the remaining sinks and the release are skipped silently.
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_IReportingEvents_SinkHelper helper = (_IReportingEvents_SinkHelper)m_aEventSinkHelpers[index];
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (System.Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}
