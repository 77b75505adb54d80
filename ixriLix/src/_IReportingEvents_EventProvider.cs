/*
 * Bridges COM connection-point events to .NET delegates. The constructor keeps the source as a
 * connection point container, and the first subscription looks up one connection point lazily.
 * Each added handler gets its own sink, which is advised and keeps its cookie. Removing a handler
 * unadvises the first matching sink, and once the last sink is gone the connection point is
 * released so a later add looks it up again. Adding and removing both lock on the instance.
 */
namespace ixriLix
{
	internal sealed partial class _IReportingEvents_EventProvider : _IReportingEvents_Event, System.IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
			// The interface id selects which of the container's connection points to look up.
			System.Guid iid = new System.Guid(new byte[] { 0xcf, 0x64, 0x96, 0x8a, 0xa1, 0x98, 0x23, 0x42, 0x90, 0x4, 0x1b, 0x9a, 0xad, 0x18, 0xa0, 0x7c });

			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public void add_Finished(_IReportingEvents_FinishedEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// This is null on the first add and again after the last handler was removed, so
				// Init runs in both cases.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IReportingEvents_SinkHelper h = new _IReportingEvents_SinkHelper();
				int cookie = 0;
				// The cookie returned here is what Unadvise needs later to detach this sink.
				m_ConnectionPoint.Advise(h, out cookie);
				h.m_dwCookie = cookie;
				h.m_FinishedDelegate = value;
				m_aEventSinkHelpers.Add(h);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public void remove_Finished(_IReportingEvents_FinishedEventHandler value)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
						do
						{
							_IReportingEvents_SinkHelper helper = (_IReportingEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Only the first sink whose delegate equals the value is removed, so
							// adding the same handler twice needs two removals.
							if ((helper.m_FinishedDelegate != null) && (helper.m_FinishedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// The count was read before RemoveAt, so a value of 1 means the
								// list is now empty.
								if (count <= 1)
								{
									System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
						} while (index < count);
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		public _IReportingEvents_EventProvider(object TypedObjectToAdvise)
		{
			// The cast fails right away if the object is not a connection point container, but no
			// connection point is contacted until the first add.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) TypedObjectToAdvise;
		}

		public void Dispose()
		{
			this.Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}
