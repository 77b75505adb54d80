/*
 * Connects .NET handlers for EntriesAdded and EntriesRemoved to the _IPoolEntriesEvents connection
 * point of the COM object passed to the constructor. Init finds the connection point lazily on the
 * first add_ call. It is released when the last handler is removed, or by Dispose. Each handler
 * gets its own advised sink helper and cookie, kept in m_aEventSinkHelpers. All add_, remove_ and
 * Finalize calls lock this instance.
 */
namespace pelmeVio
{
    /// <summary>
    /// Event provider for _IPoolEntriesEvents: one _IPoolEntriesEvents_SinkHelper is advised per
    /// handler.
    /// </summary>
    internal sealed class _IPoolEntriesEvents_EventProvider : _IPoolEntriesEvents_Event, System.IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers in add order; null until the first add and again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Non-null exactly while at least one helper is advised, provided Init found a connection
        /// point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from add_ methods, under the lock, when no connection point is held; a
        /// throwing FindConnectionPoint leaves m_ConnectionPoint null for a retry.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // IID of _IPoolEntriesEvents (9D640F21-6F34-4CD7-B6F3-92AB16D541A3).
            System.Guid tmpGUID = new System.Guid(new byte[] { 0x21, 0x0f, 0x64, 0x9d, 0x34, 0x6f, 0xd7, 0x4c, 0xb6, 0xf3, 0x92, 0xab, 0x16, 0xd5, 0x41, 0xa3 });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call advises a separate helper whose only set delegate is EntriesAdded; adding one
        /// handler twice creates two advises.
        /// </summary>
        public void add_EntriesAdded(_IPoolEntriesEvents_EntriesAddedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IPoolEntriesEvents_SinkHelper h = new _IPoolEntriesEvents_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is not listed and the lock is still released by the
                // finally.
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_EntriesAddedDelegate = value;
                m_aEventSinkHelpers.Add(h);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adding H for EntriesAdded and then for EntriesRemoved gives [h1, h2]. Removing H from
        /// EntriesAdded reads count 2, matches h1 at index 0, unadvises it and keeps the connection
        /// point for h2.
        /// </summary>
        public void remove_EntriesAdded(_IPoolEntriesEvents_EntriesAddedEventHandler value)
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
                            _IPoolEntriesEvents_SinkHelper helper = (_IPoolEntriesEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Delegate Equals is true for a new delegate to the same target and
                            // method, so -= with a freshly built handler still matches.
                            if ((helper.m_EntriesAddedDelegate != null) && (helper.m_EntriesAddedDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count holds the size before RemoveAt, so this branch runs only
                                // when the list has just become empty; the provider then looks up
                                // its connection point again on the next add.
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

        /// <summary>
        /// Advises a helper that carries only the EntriesRemoved delegate.
        /// </summary>
        public void add_EntriesRemoved(_IPoolEntriesEvents_EntriesRemovedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IPoolEntriesEvents_SinkHelper h = new _IPoolEntriesEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_EntriesRemovedDelegate = value;
                m_aEventSinkHelpers.Add(h);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only the first helper whose EntriesRemoved field Equals value is removed; a null list,
        /// null value or unknown handler changes nothing.
        /// </summary>
        public void remove_EntriesRemoved(_IPoolEntriesEvents_EntriesRemovedEventHandler value)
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
                            _IPoolEntriesEvents_SinkHelper helper = (_IPoolEntriesEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((helper.m_EntriesRemovedDelegate != null) && (helper.m_EntriesRemovedDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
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

        /// <summary>
        /// Stores the source only; the cast throws InvalidCastException if it is not an
        /// IConnectionPointContainer.
        /// </summary>
        public _IPoolEntriesEvents_EventProvider(object TypedObjectToAdvise)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) TypedObjectToAdvise;
        }

        /// <summary>
        /// Finalize does the unadvising; SuppressFinalize then tells the runtime not to finalize
        /// this object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises each listed cookie and releases the connection point; any exception stops the
        /// work and is discarded.
        /// </summary>
        public void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    // The list cannot be null here, because it is created and nulled together with
                    // m_ConnectionPoint.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IPoolEntriesEvents_SinkHelper helper = (_IPoolEntriesEvents_SinkHelper)m_aEventSinkHelpers[index];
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

        /// <summary>
        /// Routes the interface's += and -= to the add_ and remove_ methods above.
        /// </summary>
        event _IPoolEntriesEvents_EntriesAddedEventHandler _IPoolEntriesEvents_Event.EntriesAdded
        {
            add { add_EntriesAdded(value); }
            remove { remove_EntriesAdded(value); }
        }

        event _IPoolEntriesEvents_EntriesRemovedEventHandler _IPoolEntriesEvents_Event.EntriesRemoved
        {
            add { add_EntriesRemoved(value); }
            remove { remove_EntriesRemoved(value); }
        }
    }
}
