/*
 * Bridges COM connection-point events to .NET delegates for the Initialized and LineRemoved
 * events. The constructor stores the source's connection-point container, and the first add call
 * lazily looks up the connection point. Each added handler gets its own sink helper, advised
 * separately with its own cookie. When the last helper is removed, the connection point is
 * released and the fields reset to null, so a later add repeats the lookup.
 */
namespace LIFEFREQVIEWLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _ILifeDisplayEvents_EventProvider : _ILifeDisplayEvents_Event, IDisposable
    {
        /// <summary>
        /// Sink helpers currently advised, one per subscribed handler; null until the first add and
        /// again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers = null;
        /// <summary>
        /// Null means not yet looked up or already released; the add methods test this to decide
        /// whether to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint = null;
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Finds the connection point for the event interface ID given as raw GUID bytes, then
        /// starts an empty helper list; called only from the add methods while the lock is held.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            Guid iID = new Guid(new byte[] { 0x24, 80, 0xec, 0xca, 0x16, 0xd9, 0xf8, 0x4d, 130, 0x80, 0xd9, 0xd4, 13, 0xf4, 0x84, 0xb1 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iID, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_Initialized(_ILifeDisplayEvents_InitializedEventHandler handler)
        {
            // Locks on the provider itself so concurrent adds and removes cannot race on the lazy
            // lookup or the helper list.
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ILifeDisplayEvents_SinkHelper element = new _ILifeDisplayEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise registers the helper as a sink and returns the cookie that Unadvise needs
                // later, which is why it is stored on the helper.
                this.m_ConnectionPoint.Advise(element, out pdwCookie);
                element.m_dwCookie = pdwCookie;
                element.m_InitializedDelegate = handler;
                this.m_aEventSinkHelpers.Add(element);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_LineRemoved(_ILifeDisplayEvents_LineRemovedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _ILifeDisplayEvents_SinkHelper element = new _ILifeDisplayEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(element, out pdwCookie);
                element.m_dwCookie = pdwCookie;
                element.m_LineRemovedDelegate = handler;
                this.m_aEventSinkHelpers.Add(element);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Calls Finalize directly, then suppresses finalization so the GC does not run it a second
        /// time.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        public void remove_Initialized(_ILifeDisplayEvents_InitializedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read before RemoveAt, so count <= 1 below means the removed helper
                    // was the last one; with two helpers, removing one sees count 2 and keeps the
                    // connection open.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _ILifeDisplayEvents_SinkHelper helper = (_ILifeDisplayEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Only the first helper whose delegate equals the handler is removed,
                            // so a handler added twice needs two remove calls.
                            if ((helper.m_InitializedDelegate != null) && helper.m_InitializedDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Releasing the connection point and nulling both fields makes the
                                // next add call Init again.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_LineRemoved(_ILifeDisplayEvents_LineRemovedEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            _ILifeDisplayEvents_SinkHelper helper = (_ILifeDisplayEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Same search as remove_Initialized, matching on the LineRemoved
                            // delegate; helpers created for Initialized leave this field null and
                            // are skipped.
                            if ((helper.m_LineRemovedDelegate != null) && helper.m_LineRemovedDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A container that does not implement IConnectionPointContainer throws
        /// InvalidCastException here; the connection-point lookup itself waits until the first add.
        /// </summary>
        public _ILifeDisplayEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }
    }
}
