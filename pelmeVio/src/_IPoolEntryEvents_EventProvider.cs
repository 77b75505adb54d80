/*
 * Connects .NET handlers for the seven pool-entry events to the _IPoolEntryEvents connection point
 * of the COM object passed to the constructor. The constructor only keeps that object, and the
 * first add_ call runs Init to find the connection point and start the helper list. Every add_
 * advises its own sink helper that carries just one delegate and records it with its cookie. Every
 * remove_ unadvises the first helper whose field for that event matches, and releases the
 * connection point when the list empties. All add_, remove_ and Finalize calls lock this instance,
 * and Dispose unadvises what remains.
 */
namespace pelmeVio
{
    /// <summary>
    /// Event provider for _IPoolEntryEvents: one _IPoolEntryEvents_SinkHelper is advised per
    /// handler.
    /// </summary>
    internal sealed class _IPoolEntryEvents_EventProvider : _IPoolEntryEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The source object cast by the constructor; Init queries it each time the provider goes
        /// from no handlers to one.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers in add order, one per added handler of any of the seven events; null before
        /// the first add and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null whenever no handler is advised; the add_ methods test it to decide whether Init
        /// must run.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only under the lock and only from an add_ method when m_ConnectionPoint is null. If
        /// FindConnectionPoint throws, the field stays null and the next add_ retries.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // IID of _IPoolEntryEvents (9FA21B22-6ECC-11D5-8EFA-005004ED952C).
            System.Guid tmpGUID = new System.Guid(new byte[] { 0x22, 0x1b, 0xa2, 0x9f, 0xcc, 0x6e, 0xd5, 0x11, 0x8e, 0xfa, 0x00, 0x50, 0x04, 0xed, 0x95, 0x2c });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            // A new list is needed because remove_ nulls the list whenever it releases the
            // connection point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Advises a new helper whose only set delegate is DataSourceChanged, so duplicates of one
        /// handler become separate helpers with separate cookies.
        /// </summary>
        public void add_DataSourceChanged(_IPoolEntryEvents_DataSourceChangedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IPoolEntryEvents_SinkHelper h = new _IPoolEntryEvents_SinkHelper();
                int cookie = 0;
                // The helper is listed only after Advise returns, so a failing Advise leaves the
                // list unchanged while the finally still releases the lock.
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_DataSourceChangedDelegate = value;
                m_aEventSinkHelpers.Add(h);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Searches in add order and removes just the first helper whose DataSourceChanged delegate
        /// Equals value; a null list, null value or unmatched handler leaves everything as it was.
        /// </summary>
        public void remove_DataSourceChanged(_IPoolEntryEvents_DataSourceChangedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    // count is the size before removal, so the count <= 1 test below holds only
                    // when the single remaining helper is the one removed.
                    if (0 < count)
                        do
                        {
                            _IPoolEntryEvents_SinkHelper helper = (_IPoolEntryEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // The null check skips helpers added for the other six events, whose
                            // DataSourceChanged field was never set.
                            if ((helper.m_DataSourceChangedDelegate != null) && (helper.m_DataSourceChangedDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Exiting after one match keeps the index valid after RemoveAt and
                                // removes only one of any duplicate handlers.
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
        /// Advises a helper that carries only the EntryTypeChanged delegate, running Init first if
        /// no connection point is held.
        /// </summary>
        public void add_EntryTypeChanged(_IPoolEntryEvents_EntryTypeChangedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IPoolEntryEvents_SinkHelper h = new _IPoolEntryEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_EntryTypeChangedDelegate = value;
                m_aEventSinkHelpers.Add(h);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// With helpers [X for DataSourceChanged, Y for EntryTypeChanged, Z for DataChanged],
        /// removing Y's handler reads count 3. Index 0 is skipped because X's field is null, and
        /// index 1 matches. RemoveAt(1) leaves [X, Z], and the connection point stays because 3
        /// &gt; 1.
        /// </summary>
        public void remove_EntryTypeChanged(_IPoolEntryEvents_EntryTypeChangedEventHandler value)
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
                            _IPoolEntryEvents_SinkHelper helper = (_IPoolEntryEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((helper.m_EntryTypeChangedDelegate != null) && (helper.m_EntryTypeChangedDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Removal from the list comes first, so an exception from Unadvise
                                // still leaves the helper out of the list.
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
        /// Advises a helper that carries only the DataChanged delegate; adding handler H twice
        /// gives two helpers.
        /// </summary>
        public void add_DataChanged(_IPoolEntryEvents_DataChangedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IPoolEntryEvents_SinkHelper h = new _IPoolEntryEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_DataChangedDelegate = value;
                m_aEventSinkHelpers.Add(h);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// After H was added twice for DataChanged, the first removal reads count 2, unadvises the
        /// helper at index 0 and keeps the connection point. The second reads count 1, unadvises
        /// the other helper and releases the connection point.
        /// </summary>
        public void remove_DataChanged(_IPoolEntryEvents_DataChangedEventHandler value)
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
                            _IPoolEntryEvents_SinkHelper helper = (_IPoolEntryEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((helper.m_DataChangedDelegate != null) && (helper.m_DataChangedDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Releasing the connection point and nulling both fields returns
                                // the provider to its starting state, so the next add_ runs Init
                                // again.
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
        /// Advises a helper that carries only the EntryRenamed delegate, which receives the new
        /// name as a string.
        /// </summary>
        public void add_EntryRenamed(_IPoolEntryEvents_EntryRenamedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IPoolEntryEvents_SinkHelper h = new _IPoolEntryEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_EntryRenamedDelegate = value;
                m_aEventSinkHelpers.Add(h);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the EntryRenamed field only; a delegate added through another event is not
        /// removed here even if it is the same delegate.
        /// </summary>
        public void remove_EntryRenamed(_IPoolEntryEvents_EntryRenamedEventHandler value)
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
                            _IPoolEntryEvents_SinkHelper helper = (_IPoolEntryEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Delegate Equals is true for a new delegate to the same target and
                            // method, so -= with a freshly built handler still finds the helper.
                            if ((helper.m_EntryRenamedDelegate != null) && (helper.m_EntryRenamedDelegate.Equals(value)))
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
        /// Advises a helper that carries only the PropertiesChanged delegate.
        /// </summary>
        public void add_PropertiesChanged(_IPoolEntryEvents_PropertiesChangedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IPoolEntryEvents_SinkHelper h = new _IPoolEntryEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_PropertiesChangedDelegate = value;
                m_aEventSinkHelpers.Add(h);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Compares the PropertiesChanged field of each helper and removes the first match only.
        /// </summary>
        public void remove_PropertiesChanged(_IPoolEntryEvents_PropertiesChangedEventHandler value)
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
                            _IPoolEntryEvents_SinkHelper helper = (_IPoolEntryEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((helper.m_PropertiesChangedDelegate != null) && (helper.m_PropertiesChangedDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // Reached only when the list has just become empty. An
                                    // EntryRenamed handler added alone gives count 1 when removed
                                    // and leads here.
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
        /// Advises a helper that carries only the DataSourceInfoChanged delegate.
        /// </summary>
        public void add_DataSourceInfoChanged(_IPoolEntryEvents_DataSourceInfoChangedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IPoolEntryEvents_SinkHelper h = new _IPoolEntryEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_DataSourceInfoChangedDelegate = value;
                m_aEventSinkHelpers.Add(h);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose DataSourceInfoChanged delegate Equals value; a null list
        /// or unknown value changes nothing.
        /// </summary>
        public void remove_DataSourceInfoChanged(_IPoolEntryEvents_DataSourceInfoChangedEventHandler value)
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
                            _IPoolEntryEvents_SinkHelper helper = (_IPoolEntryEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((helper.m_DataSourceInfoChangedDelegate != null) && (helper.m_DataSourceInfoChangedDelegate.Equals(value)))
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
        /// Advises a helper that carries only the DataAdded delegate, running Init first when no
        /// connection point is held.
        /// </summary>
        public void add_DataAdded(_IPoolEntryEvents_DataAddedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IPoolEntryEvents_SinkHelper h = new _IPoolEntryEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_DataAddedDelegate = value;
                m_aEventSinkHelpers.Add(h);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Compares the DataAdded field and removes only the first match, releasing the connection
        /// point if that empties the list.
        /// </summary>
        public void remove_DataAdded(_IPoolEntryEvents_DataAddedEventHandler value)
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
                            _IPoolEntryEvents_SinkHelper helper = (_IPoolEntryEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((helper.m_DataAddedDelegate != null) && (helper.m_DataAddedDelegate.Equals(value)))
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
        /// No COM call happens here; the cast throws InvalidCastException if the object does not
        /// expose IConnectionPointContainer.
        /// </summary>
        public _IPoolEntryEvents_EventProvider(object TypedObjectToAdvise)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) TypedObjectToAdvise;
        }

        /// <summary>
        /// Lets Finalize unadvise the remaining helpers, then asks the runtime not to finalize this
        /// object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises each listed helper in add order, then releases the connection point. With no
        /// handlers, m_ConnectionPoint is null and nothing happens. Any exception, for example from
        /// one Unadvise, ends the work there and is swallowed by the catch.
        /// </summary>
        public void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    // The list is non-null here because Init creates it whenever it sets the
                    // connection point, and remove_ nulls the two together.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IPoolEntryEvents_SinkHelper helper = (_IPoolEntryEvents_SinkHelper)m_aEventSinkHelpers[index];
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
        /// These explicit implementations send += and -= on _IPoolEntryEvents_Event to the public
        /// add_ and remove_ methods, where advising and unadvising happen.
        /// </summary>
        event _IPoolEntryEvents_DataSourceChangedEventHandler _IPoolEntryEvents_Event.DataSourceChanged
        {
            add { add_DataSourceChanged(value); }
            remove { remove_DataSourceChanged(value); }
        }

        event _IPoolEntryEvents_EntryTypeChangedEventHandler _IPoolEntryEvents_Event.EntryTypeChanged
        {
            add { add_EntryTypeChanged(value); }
            remove { remove_EntryTypeChanged(value); }
        }

        event _IPoolEntryEvents_DataChangedEventHandler _IPoolEntryEvents_Event.DataChanged
        {
            add { add_DataChanged(value); }
            remove { remove_DataChanged(value); }
        }

        event _IPoolEntryEvents_EntryRenamedEventHandler _IPoolEntryEvents_Event.EntryRenamed
        {
            add { add_EntryRenamed(value); }
            remove { remove_EntryRenamed(value); }
        }

        event _IPoolEntryEvents_PropertiesChangedEventHandler _IPoolEntryEvents_Event.PropertiesChanged
        {
            add { add_PropertiesChanged(value); }
            remove { remove_PropertiesChanged(value); }
        }

        event _IPoolEntryEvents_DataSourceInfoChangedEventHandler _IPoolEntryEvents_Event.DataSourceInfoChanged
        {
            add { add_DataSourceInfoChanged(value); }
            remove { remove_DataSourceInfoChanged(value); }
        }

        event _IPoolEntryEvents_DataAddedEventHandler _IPoolEntryEvents_Event.DataAdded
        {
            add { add_DataAdded(value); }
            remove { remove_DataAdded(value); }
        }
    }
}
