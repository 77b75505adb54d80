using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace TalleFen
{
	internal sealed class _IDCursorsEvents_EventProvider : _IDCursorsEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			IConnectionPoint connectionPoint = null;

			// 999FCA8A-1006-40E4-B353-47BE1C8D4C9D, the Guid of _IDCursorsEvents.
			Guid iid = new Guid(new byte[] { 0x8a, 0xca, 0x9f, 0x99, 0x6, 0x10, 0xe4, 0x40, 0xb3, 0x53, 0x47, 0xbe, 0x1c, 0x8d, 0x4c, 0x9d });

			m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_Added(_IDCursorsEvents_AddedEventHandler value)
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
				_IDCursorsEvents_SinkHelper h = new _IDCursorsEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(h, out cookie);
				// The cookie from Advise is kept so remove_Added can pass it to Unadvise.
				h.m_dwCookie = cookie;
				h.m_AddedDelegate = value;
				m_aEventSinkHelpers.Add(h);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_Added(_IDCursorsEvents_AddedEventHandler value)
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
							_IDCursorsEvents_SinkHelper helper = (_IDCursorsEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Only the first sink holding an equal delegate is removed. If none
							// matches, nothing changes.
							if ((helper.m_AddedDelegate != null) && (helper.m_AddedDelegate.Equals(value)))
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

		public void add_Deleted(_IDCursorsEvents_DeletedEventHandler value)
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
				_IDCursorsEvents_SinkHelper h = new _IDCursorsEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(h, out cookie);
				// The cookie from Advise is kept so remove_Deleted can pass it to Unadvise.
				h.m_dwCookie = cookie;
				h.m_DeletedDelegate = value;
				m_aEventSinkHelpers.Add(h);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_Deleted(_IDCursorsEvents_DeletedEventHandler value)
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
							_IDCursorsEvents_SinkHelper helper = (_IDCursorsEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Only the first sink holding an equal delegate is removed. If none
							// matches, nothing changes.
							if ((helper.m_DeletedDelegate != null) && (helper.m_DeletedDelegate.Equals(value)))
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

		public void add_TimeChanged(_IDCursorsEvents_TimeChangedEventHandler value)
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
				_IDCursorsEvents_SinkHelper h = new _IDCursorsEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(h, out cookie);
				// The cookie from Advise is kept so remove_TimeChanged can pass it to Unadvise.
				h.m_dwCookie = cookie;
				h.m_TimeChangedDelegate = value;
				m_aEventSinkHelpers.Add(h);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_TimeChanged(_IDCursorsEvents_TimeChangedEventHandler value)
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
							_IDCursorsEvents_SinkHelper helper = (_IDCursorsEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Only the first sink holding an equal delegate is removed. If none
							// matches, nothing changes.
							if ((helper.m_TimeChangedDelegate != null) && (helper.m_TimeChangedDelegate.Equals(value)))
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

		public void add_ColorChanged(_IDCursorsEvents_ColorChangedEventHandler value)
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
				_IDCursorsEvents_SinkHelper h = new _IDCursorsEvents_SinkHelper();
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

		public void remove_ColorChanged(_IDCursorsEvents_ColorChangedEventHandler value)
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
							_IDCursorsEvents_SinkHelper helper = (_IDCursorsEvents_SinkHelper)m_aEventSinkHelpers[index];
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

		public void add_ActiveChanged(_IDCursorsEvents_ActiveChangedEventHandler value)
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
				_IDCursorsEvents_SinkHelper h = new _IDCursorsEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(h, out cookie);
				// The cookie from Advise is kept so remove_ActiveChanged can pass it to Unadvise.
				h.m_dwCookie = cookie;
				h.m_ActiveChangedDelegate = value;
				m_aEventSinkHelpers.Add(h);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void remove_ActiveChanged(_IDCursorsEvents_ActiveChangedEventHandler value)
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
							_IDCursorsEvents_SinkHelper helper = (_IDCursorsEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Only the first sink holding an equal delegate is removed. If none
							// matches, nothing changes.
							if ((helper.m_ActiveChangedDelegate != null) && (helper.m_ActiveChangedDelegate.Equals(value)))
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

		public _IDCursorsEvents_EventProvider(object TypedObjectToAdvise)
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
						_IDCursorsEvents_SinkHelper helper = (_IDCursorsEvents_SinkHelper)m_aEventSinkHelpers[index];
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

		event _IDCursorsEvents_AddedEventHandler _IDCursorsEvents_Event.Added
		{
			add { add_Added(value); }
			remove { remove_Added(value); }
		}

		event _IDCursorsEvents_DeletedEventHandler _IDCursorsEvents_Event.Deleted
		{
			add { add_Deleted(value); }
			remove { remove_Deleted(value); }
		}

		event _IDCursorsEvents_TimeChangedEventHandler _IDCursorsEvents_Event.TimeChanged
		{
			add { add_TimeChanged(value); }
			remove { remove_TimeChanged(value); }
		}

		event _IDCursorsEvents_ColorChangedEventHandler _IDCursorsEvents_Event.ColorChanged
		{
			add { add_ColorChanged(value); }
			remove { remove_ColorChanged(value); }
		}

		event _IDCursorsEvents_ActiveChangedEventHandler _IDCursorsEvents_Event.ActiveChanged
		{
			add { add_ActiveChanged(value); }
			remove { remove_ActiveChanged(value); }
		}
	}
}
