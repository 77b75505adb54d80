/*
 * Bridges two .NET events, SlopeChanged and SlopeCursorsChanged, to one COM connection point on
 * the wrapped source. Both events share the connection point and a single helper list. Each helper
 * holds only the delegate of the event whose add created it, plus its own Advise cookie. The
 * connection point is found lazily by the first add of either event and is released when the list
 * empties through either remove. All add and remove calls lock on the provider.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace TalleFen
{
	internal sealed class _ISlopeCursorsEvents_EventProvider : _ISlopeCursorsEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Mixed list of helpers for both events; each remove method picks out its own helpers by
		/// which delegate field is non-null.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint connectionPoint = null;

			// The byte array goes to the Guid byte constructor to build the interface id requested
			// from the container.
			Guid iid = new Guid(new byte[] { 0x8a, 0xca, 0x9f, 0x99, 0x6c, 0x10, 0xe4, 0x40, 0xb3, 0x53, 0x47, 0xbe, 0x1c, 0x8d, 0x4c, 0x9d });

			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_SlopeChanged(_ISlopeCursorsEvents_SlopeChangedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISlopeCursorsEvents_SinkHelper h = new _ISlopeCursorsEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(h, out cookie);
				// The cookie from Advise is kept so remove_SlopeChanged can pass it to Unadvise.
				h.m_dwCookie = cookie;
				h.m_SlopeChangedDelegate = value;
				m_aEventSinkHelpers.Add(h);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Matching uses Delegate.Equals, so a separately created delegate for the same method and
		/// target still matches. Helpers made by add_SlopeCursorsChanged have a null slope delegate
		/// and are skipped.
		/// </summary>
		public void remove_SlopeChanged(_ISlopeCursorsEvents_SlopeChangedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
						do
						{
							_ISlopeCursorsEvents_SinkHelper helper = (_ISlopeCursorsEvents_SinkHelper)m_aEventSinkHelpers[index];
							if ((helper.m_SlopeChangedDelegate != null) && (helper.m_SlopeChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// count was read before RemoveAt, so count <= 1 means the list is
								// now empty. The connection point is then released and cleared, so
								// the next add call runs Init again.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		public void add_SlopeCursorsChanged(_ISlopeCursorsEvents_SlopeCursorsChangedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_ISlopeCursorsEvents_SinkHelper h = new _ISlopeCursorsEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(h, out cookie);
				// The cookie from Advise is kept so remove_SlopeCursorsChanged can pass it to Unadvise.
				h.m_dwCookie = cookie;
				h.m_SlopeCursorsChangedDelegate = value;
				m_aEventSinkHelpers.Add(h);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Example: after add_SlopeChanged(A) and add_SlopeCursorsChanged(B), the list is [hA, hB].
		/// remove_SlopeChanged(A) reads count 2, matches index 0 and keeps the connection point.
		/// remove_SlopeCursorsChanged(B) then reads count 1, matches index 0 and releases it.
		/// </summary>
		public void remove_SlopeCursorsChanged(_ISlopeCursorsEvents_SlopeCursorsChangedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
						do
						{
							_ISlopeCursorsEvents_SinkHelper helper = (_ISlopeCursorsEvents_SinkHelper)m_aEventSinkHelpers[index];
							if ((helper.m_SlopeCursorsChangedDelegate != null) && (helper.m_SlopeCursorsChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// count was read before RemoveAt, so count <= 1 means the list is
								// now empty. The connection point is then released and cleared, so
								// the next add call runs Init again.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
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
				Monitor.Exit(this);
			}
		}

		public _ISlopeCursorsEvents_EventProvider(object TypedObjectToAdvise)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer) TypedObjectToAdvise;
		}

		public void Dispose()
		{
			// Cleanup is handed to Finalize, which covers the helpers of both events.
			this.Finalize();
			GC.SuppressFinalize(this);
		}

		event _ISlopeCursorsEvents_SlopeChangedEventHandler _ISlopeCursorsEvents_Event.SlopeChanged
		{
			add { add_SlopeChanged(value); }
			remove { remove_SlopeChanged(value); }
		}

		event _ISlopeCursorsEvents_SlopeCursorsChangedEventHandler _ISlopeCursorsEvents_Event.SlopeCursorsChanged
		{
			add { add_SlopeCursorsChanged(value); }
			remove { remove_SlopeCursorsChanged(value); }
		}

		public void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				// Every sink still advised is unadvised before the connection point is released.
				if (m_ConnectionPoint != null)
				{
					// Helpers of both events are unadvised alike, since only the stored cookie is
					// used here.
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_ISlopeCursorsEvents_SinkHelper helper = (_ISlopeCursorsEvents_SinkHelper)m_aEventSinkHelpers[index];
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}
}
