using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace TalleFen
{
	internal sealed class _IHCursorEvents_EventProvider : _IHCursorEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint connectionPoint = null;

			// 999FCA8A-1075-40E4-B353-47BE1C8D4C9D, the Guid of _IHCursorEvents.
			Guid iid = new Guid(new byte[] { 0x8a, 0xca, 0x9f, 0x99, 0x75, 0x10, 0xe4, 0x40, 0xb3, 0x53, 0x47, 0xbe, 0x1c, 0x8d, 0x4c, 0x9d });

			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_LocationChanged(_IHCursorEvents_LocationChangedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				// The connection point is looked up on the first subscription, and again after the
				// last subscriber leaves.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHCursorEvents_SinkHelper h = new _IHCursorEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(h, out cookie);
				// The cookie from Advise is kept so remove_LocationChanged can pass it to Unadvise.
				h.m_dwCookie = cookie;
				h.m_LocationChangedDelegate = value;
				m_aEventSinkHelpers.Add(h);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_LocationChanged(_IHCursorEvents_LocationChangedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				// A null list means there are no subscribers.
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
						do
						{
							_IHCursorEvents_SinkHelper helper = (_IHCursorEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Only the first sink holding an equal delegate is removed. If none
							// matches, nothing changes.
							if ((helper.m_LocationChangedDelegate != null) && (helper.m_LocationChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// count was read before RemoveAt, so count <= 1 means the list is
								// now empty. The connection point is then released and cleared, so
								// the next add calls Init again.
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

		public void add_ColorChanged(_IHCursorEvents_ColorChangedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				// The connection point is looked up on the first subscription, and again after the
				// last subscriber leaves.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IHCursorEvents_SinkHelper h = new _IHCursorEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(h, out cookie);
				// The cookie from Advise is kept so remove_ColorChanged can pass it to Unadvise.
				h.m_dwCookie = cookie;
				h.m_ColorChangedDelegate = value;
				m_aEventSinkHelpers.Add(h);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_ColorChanged(_IHCursorEvents_ColorChangedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				// A null list means there are no subscribers.
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
						do
						{
							_IHCursorEvents_SinkHelper helper = (_IHCursorEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Only the first sink holding an equal delegate is removed. If none
							// matches, nothing changes.
							if ((helper.m_ColorChangedDelegate != null) && (helper.m_ColorChangedDelegate.Equals(value)))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// count was read before RemoveAt, so count <= 1 means the list is
								// now empty. The connection point is then released and cleared, so
								// the next add calls Init again.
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

		public _IHCursorEvents_EventProvider(object TypedObjectToAdvise)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer) TypedObjectToAdvise;
		}

		public void Dispose()
		{
			this.Finalize();
			GC.SuppressFinalize(this);
		}

		public void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				// Every sink still advised is unadvised before the connection point is released.
				if (m_ConnectionPoint != null)
				{
					int count = m_aEventSinkHelpers.Count;
					for (int index = 0; index < count; index++)
					{
						_IHCursorEvents_SinkHelper helper = (_IHCursorEvents_SinkHelper)m_aEventSinkHelpers[index];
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

		event _IHCursorEvents_LocationChangedEventHandler _IHCursorEvents_Event.LocationChanged
		{
			add { add_LocationChanged(value); }
			remove { remove_LocationChanged(value); }
		}

		event _IHCursorEvents_ColorChangedEventHandler _IHCursorEvents_Event.ColorChanged
		{
			add { add_ColorChanged(value); }
			remove { remove_ColorChanged(value); }
		}
	}
}
