/*
 * Connects .NET handlers for DataChanged, DataAdded, PropertiesChanged and InfoChanged to the
 * _IDataSrcEvents connection point of the COM object passed to the constructor. The constructor
 * only keeps that object, and the first add_ call runs Init, which finds the connection point and
 * creates the helper list. Each add_ advises a fresh sink helper that carries just that one
 * delegate and keeps it with its cookie. Each remove_ unadvises the first matching helper and
 * drops the connection point once the list is empty. Every add_, remove_ and Finalize call holds
 * the monitor on this instance, so they run one at a time.
 */
namespace pelmeVio
{
    /// <summary>
    /// Event provider for ComSignal._IDataSrcEvents: one _IDataSrcEvents_SinkHelper of this
    /// namespace is advised per handler.
    /// </summary>
    internal sealed class _IDataSrcEvents_EventProvider : _IDataSrcEvents_Event, System.IDisposable
    {
        /// <summary>
        /// The source object as the constructor cast it; Init asks it for the connection point each
        /// time the provider goes from no handlers to one.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per added handler, in add order. It is null before the first add and
        /// again after the last remove, so each remove_ checks it for null before searching.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no handler is advised; each add_ tests this to decide whether Init must run
        /// first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only under the lock, from an add_ method, when m_ConnectionPoint is null. If
        /// FindConnectionPoint throws, m_ConnectionPoint stays null and the next add_ tries again.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // IID of _IDataSrcEvents (9FA22482-6ECC-11D5-8EFA-005004ED952C).
            System.Guid tmpGUID = new System.Guid(new byte[] { 0x82, 0x24, 0xa2, 0x9f, 0xcc, 0x6e, 0xd5, 0x11, 0x8e, 0xfa, 0x00, 0x50, 0x04, 0xed, 0x95, 0x2c });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            // The list is rebuilt here because a remove_ method nulls it together with the
            // connection point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call advises a new helper, so adding the same handler twice gives two helpers with
        /// two cookies, and each one needs its own remove_DataChanged.
        /// </summary>
        public void add_DataChanged(_IDataSrcEvents_DataChangedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IDataSrcEvents_SinkHelper h = new _IDataSrcEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper is stored, so if it throws, the helper never
                // enters the list and the finally still releases the lock; the cookie it returns
                // is what remove_ and Finalize later pass to Unadvise.
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // Only this delegate field is set; the helper's other delegate fields stay null,
                // which is why every remove_ checks for null before comparing.
                h.m_DataChangedDelegate = value;
                m_aEventSinkHelpers.Add(h);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first helper, in add order, whose DataChanged delegate Equals value. A
        /// null value, a handler never added, or a null list leaves everything unchanged.
        /// </summary>
        public void remove_DataChanged(_IDataSrcEvents_DataChangedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // count is read before removal, so count <= 1 below means the list has just
                    // become empty.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                        do
                        {
                            _IDataSrcEvents_SinkHelper helper = (_IDataSrcEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Helpers added for other events have a null DataChanged field and are
                            // skipped, even when they hold the same delegate.
                            if ((helper.m_DataChangedDelegate != null) && (helper.m_DataChangedDelegate.Equals(value)))
                            {
                                // The helper leaves the list before Unadvise runs, so it stays out
                                // of the list even if Unadvise throws.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Removing the last helper releases the connection point and nulls
                                // both fields, which returns the provider to its starting state,
                                // so the next add_ runs Init again.
                                if (count <= 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stopping after one match also keeps the index valid, since
                                // RemoveAt shifts the later items down.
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
        /// Same steps as add_DataChanged, except that the helper carries only the DataAdded
        /// delegate.
        /// </summary>
        public void add_DataAdded(_IDataSrcEvents_DataAddedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IDataSrcEvents_SinkHelper h = new _IDataSrcEvents_SinkHelper();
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
        /// Matches on the DataAdded field alone, so a delegate that was added through another event
        /// is never removed here.
        /// </summary>
        public void remove_DataAdded(_IDataSrcEvents_DataAddedEventHandler value)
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
                            _IDataSrcEvents_SinkHelper helper = (_IDataSrcEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((helper.m_DataAddedDelegate != null) && (helper.m_DataAddedDelegate.Equals(value)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // For example, one DataAdded handler added on its own gives
                                    // count 1, so removing it unadvises its cookie, releases the
                                    // connection point and sets the list to null.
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
        /// Advises a helper that carries only the PropertiesChanged delegate, running Init first
        /// when no connection point is held.
        /// </summary>
        public void add_PropertiesChanged(_IDataSrcEvents_PropertiesChangedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IDataSrcEvents_SinkHelper h = new _IDataSrcEvents_SinkHelper();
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
        /// Behaves like remove_DataChanged but compares the PropertiesChanged field.
        /// </summary>
        public void remove_PropertiesChanged(_IDataSrcEvents_PropertiesChangedEventHandler value)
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
                            _IDataSrcEvents_SinkHelper helper = (_IDataSrcEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((helper.m_PropertiesChangedDelegate != null) && (helper.m_PropertiesChangedDelegate.Equals(value)))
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
        /// Advises a helper that carries only the InfoChanged delegate.
        /// </summary>
        public void add_InfoChanged(_IDataSrcEvents_InfoChangedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _IDataSrcEvents_SinkHelper h = new _IDataSrcEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_InfoChangedDelegate = value;
                m_aEventSinkHelpers.Add(h);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// With helpers [A for DataChanged, B for InfoChanged], removing B's handler reads count 2.
        /// Index 0 is skipped because A's InfoChanged field is null, and index 1 matches, so B is
        /// unadvised. The connection point is kept because 2 &gt; 1.
        /// </summary>
        public void remove_InfoChanged(_IDataSrcEvents_InfoChangedEventHandler value)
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
                            _IDataSrcEvents_SinkHelper helper = (_IDataSrcEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((helper.m_InfoChangedDelegate != null) && (helper.m_InfoChangedDelegate.Equals(value)))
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
        /// No COM call happens until the first handler is added. The cast throws
        /// InvalidCastException if the object does not expose IConnectionPointContainer.
        /// </summary>
        public _IDataSrcEvents_EventProvider(object TypedObjectToAdvise)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) TypedObjectToAdvise;
        }

        /// <summary>
        /// Unadvises the remaining helpers through Finalize, then tells the runtime not to finalize
        /// this object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every helper still listed, in add order, then releases the connection point;
        /// with no handlers, m_ConnectionPoint is null and nothing happens. An exception, such as
        /// one from an Unadvise, ends the work at that point and is discarded by the catch.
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
                        _IDataSrcEvents_SinkHelper helper = (_IDataSrcEvents_SinkHelper)m_aEventSinkHelpers[index];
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
        /// These explicit implementations send += and -= on _IDataSrcEvents_Event to the public
        /// add_ and remove_ methods, where the advising happens.
        /// </summary>
        event _IDataSrcEvents_DataChangedEventHandler _IDataSrcEvents_Event.DataChanged
        {
            add { add_DataChanged(value); }
            remove { remove_DataChanged(value); }
        }

        event _IDataSrcEvents_DataAddedEventHandler _IDataSrcEvents_Event.DataAdded
        {
            add { add_DataAdded(value); }
            remove { remove_DataAdded(value); }
        }

        event _IDataSrcEvents_PropertiesChangedEventHandler _IDataSrcEvents_Event.PropertiesChanged
        {
            add { add_PropertiesChanged(value); }
            remove { remove_PropertiesChanged(value); }
        }

        event _IDataSrcEvents_InfoChangedEventHandler _IDataSrcEvents_Event.InfoChanged
        {
            add { add_InfoChanged(value); }
            remove { remove_InfoChanged(value); }
        }
    }
}
