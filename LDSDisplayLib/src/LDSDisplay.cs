/*
 * Forwards COM connection-point events from an LDS display component to .NET delegates, and
 * declares the enums and COM interfaces the component uses. Each event provider wraps the
 * component as an IConnectionPointContainer. When the first handler is added, it looks up the
 * connection point for its event interface. For each handler added, it creates a sink helper,
 * advises it, and keeps the helper with its cookie in a list. When the COM source raises an event
 * it calls a method on the helper, which passes the arguments to the delegate stored there if one
 * is set. Removing the last handler releases the connection point so a later add connects again,
 * and add, remove and teardown on a provider all run under a lock on that provider.
 */
namespace LDSDisplayLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;



    /// <summary>
    /// Sink for _IReplayEvents. It declares no event methods of its own and carries only the cookie
    /// slot, which the replay provider's Finalize reads when it calls Unadvise.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IReplayEvents_SinkHelper : _IReplayEvents
    {
        /// <summary>
        /// Cookie handed back by IConnectionPoint.Advise for this sink. Unadvise takes this cookie,
        /// not the sink object, so it is the only handle that can disconnect the sink later.
        /// </summary>
        public int m_dwCookie;

        internal _IReplayEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    /// <summary>
    /// Provider for _IReplayEvents. It has no add or remove methods, so its only work is the
    /// teardown in Finalize, and that teardown does anything only while m_ConnectionPoint is
    /// non-null.
    /// </summary>
    internal sealed class _IReplayEvents_EventProvider : _IReplayEvents_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        public _IReplayEvents_EventProvider(object TypedObjectToAdvise)
        {
            // The explicit cast throws InvalidCastException if the object is not a
            // connection-point container, so a wrong object is rejected here rather than at first
            // use.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) TypedObjectToAdvise;
        }

        /// <summary>
        /// Runs the same teardown as Finalize, then asks the GC not to finalize this object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises each stored helper by its cookie, then releases the connection point.
        /// Exceptions are caught and dropped, so teardown never throws to its caller, and the
        /// fields keep their values afterwards.
        /// </summary>
        public void Finalize()
        {
            // Locks on the provider itself, the same object the other providers' add and remove
            // methods lock, so teardown runs for one caller at a time.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IReplayEvents_SinkHelper helper = (_IReplayEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // Helpers are disconnected in the order they were added, each by the
                        // cookie recorded when it was advised.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Drops the runtime wrapper's reference to the connection point only after
                    // every sink on it has been unadvised.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// Sink object passed to Advise for _ILDSDisplayEvents. The COM source calls ControlNameChanged
    /// on it, and the call goes on to the delegate the provider stored.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ILDSDisplayEvents_SinkHelper : _ILDSDisplayEvents
    {
        /// <summary>
        /// Set by add_ControlNameChanged after Advise returns. remove_ControlNameChanged finds the
        /// helper to drop by comparing this field with Equals.
        /// </summary>
        public _ILDSDisplayEvents_ControlNameChangedEventHandler
            m_ControlNameChangedDelegate;
        /// <summary>
        /// Cookie from Advise, kept so the provider can Unadvise exactly this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// controlName is passed by ref, so a handler that assigns it changes the value the COM
        /// caller gets back. With no delegate set, the call does nothing and the name returns
        /// unchanged.
        /// </summary>
        public void ControlNameChanged(ref string controlName)
        {
            if (this.m_ControlNameChangedDelegate != null)
            {
                this.m_ControlNameChangedDelegate(ref controlName);
            }
        }

        /// <summary>
        /// Internal constructor, so only code in this assembly creates helpers. A zero cookie and a
        /// null delegate mark a helper that has not been advised yet.
        /// </summary>
        internal _ILDSDisplayEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ControlNameChangedDelegate = null;
        }
    }

    /// <summary>
    /// Turns C# += and -= on ControlNameChanged into COM Advise and Unadvise calls. Each added
    /// handler gets its own sink helper and its own connection.
    /// </summary>
    internal sealed class _ILDSDisplayEvents_EventProvider : _ILDSDisplayEvents_Event, IDisposable
    {
        /// <summary>
        /// The component given to the constructor. Only Init uses it, to look up the connection
        /// point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per added handler, in the order added. It is null before the first add and
        /// again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means not connected. Each add tests it to decide whether Init must run
        /// first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for the event interface by IID and starts an empty helper
        /// list. Add calls it lazily, so no COM call is made until a handler is attached.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // IID of _ILDSDisplayEvents (3E8B5B76-17AF-40DB-A1C2-AAB4750D6D6A).
            Guid iid = new Guid(new byte[] { 0x76, 0x5b, 0x8b, 0x3e, 0xaf, 0x17, 0xdb, 0x40, 0xa1, 0xc2, 0xaa, 0xb4, 0x75, 0x0d, 0x6d, 0x6a });
            // A failing HRESULT from this COM call surfaces as an exception before
            // m_ConnectionPoint is assigned. The field then stays null, so the next add runs Init
            // again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call advises a new helper, even for a delegate already added. Adding the same
        /// handler twice makes it run twice per event and takes two removes to undo.
        /// </summary>
        public void add_ControlNameChanged(_ILDSDisplayEvents_ControlNameChangedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    // Runs for the first handler, or the first one after all were removed, so the
                    // connection exists before Advise.
                    this.Init();
                }
                _ILDSDisplayEvents_SinkHelper h = new _ILDSDisplayEvents_SinkHelper();
                int cookie = 0;
                // Advise returns the cookie Unadvise will later need. The helper reaches the list
                // only after Advise returns, so an Advise that throws leaves no entry behind.
                this.m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                // The delegate is stored on its own helper rather than combined into a multicast
                // chain, so each handler can be removed by dropping its helper.
                h.m_ControlNameChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(h);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first helper whose delegate Equals the given one. If the list is null
        /// because nothing was added, or if nothing matches, the call does nothing.
        /// </summary>
        public void remove_ControlNameChanged(_ILDSDisplayEvents_ControlNameChangedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is the list size before any removal, and the last-handler test below
                    // depends on that.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                        do
                        {
                            _ILDSDisplayEvents_SinkHelper helper = (_ILDSDisplayEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_ControlNameChangedDelegate != null) && (helper.m_ControlNameChangedDelegate.Equals(value)))
                            {
                                // The helper leaves the list first, and then its connection is
                                // closed with the cookie it kept.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: with two helpers, removing either one finds count 2 and
                                // keeps the connection for the other. With one helper, count 1
                                // releases the connection point and nulls both fields, so the next
                                // add runs Init again.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stops at the first match, so one remove undoes exactly one add.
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

        public _ILDSDisplayEvents_EventProvider(object TypedObjectToAdvise)
        {
            // Only stores the container, so building a provider makes no COM call.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) TypedObjectToAdvise;
        }

        /// <summary>
        /// Runs the teardown in Finalize, then asks the GC not to finalize this object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every helper still listed and releases the connection point. Errors are
        /// swallowed, and the list and connection point field are not cleared.
        /// </summary>
        public void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    // Helpers are unadvised in add order, each by the cookie kept on it.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ILDSDisplayEvents_SinkHelper helper = (_ILDSDisplayEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Explicit implementation of the interface event, so += and -= through
        /// _ILDSDisplayEvents_Event reach the locked add and remove methods above.
        /// </summary>
        event _ILDSDisplayEvents_ControlNameChangedEventHandler _ILDSDisplayEvents_Event.ControlNameChanged
        {
            add { this.add_ControlNameChanged(value); }
            remove { this.remove_ControlNameChanged(value); }
        }
    }

    /// <summary>
    /// Sink passed to Advise for _IPlayBackEvents. The COM source calls CursorPositionChanged on
    /// it, and the call goes on to the stored delegate.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IPlayBackEvents_SinkHelper : _IPlayBackEvents
    {
        /// <summary>
        /// Filled in by add_CursorPositionChanged. remove_CursorPositionChanged matches handlers on
        /// it with Equals.
        /// </summary>
        public _IPlayBackEvents_CursorPositionChangedEventHandler
            m_CursorPositionChangedDelegate;
        /// <summary>
        /// Cookie from Advise, used later to Unadvise this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Passes the cursor number and time through unchanged. With no delegate set, the event is
        /// ignored.
        /// </summary>
        public void CursorPositionChanged(int cursor, double time)
        {
            if (this.m_CursorPositionChangedDelegate != null)
            {
                this.m_CursorPositionChangedDelegate(cursor, time);
            }
        }

        /// <summary>
        /// A zero cookie and a null delegate mark a helper not yet advised. The constructor is
        /// internal, so only the provider creates helpers.
        /// </summary>
        internal _IPlayBackEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_CursorPositionChangedDelegate = null;
        }
    }

    /// <summary>
    /// Maps CursorPositionChanged subscriptions to Advise and Unadvise on the component's
    /// _IPlayBackEvents connection point, with one connection per handler added.
    /// </summary>
    internal sealed class _IPlayBackEvents_EventProvider : _IPlayBackEvents_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers in add order. It is null until the first add and again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means no connection, and the next add calls Init first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Lazy connect, run from add only: finds the connection point by IID and starts an empty
        /// helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // IID of _IPlayBackEvents (999FCA8A-000F-40E4-B353-47BE1C8D4C9D).
            Guid iid = new Guid(new byte[] { 0x8a, 0xca, 0x9f, 0x99, 0x0f, 0x00, 0xe4, 0x40, 0xb3, 0x53, 0x47, 0xbe, 0x1c, 0x8d, 0x4c, 0x9d });
            // If this COM call fails, the exception leaves m_ConnectionPoint null, so a later add
            // retries the lookup.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Advises a fresh helper on every call, so the same delegate added twice is called twice
        /// per event.
        /// </summary>
        public void add_CursorPositionChanged(_IPlayBackEvents_CursorPositionChangedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IPlayBackEvents_SinkHelper h = new _IPlayBackEvents_SinkHelper();
                int cookie = 0;
                // The helper is listed only after Advise succeeds, so its cookie is always valid
                // for Unadvise.
                this.m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_CursorPositionChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(h);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Drops the first helper whose delegate Equals value and leaves any later duplicates in
        /// place. It does nothing when no handler was ever added.
        /// </summary>
        public void remove_CursorPositionChanged(_IPlayBackEvents_CursorPositionChangedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // This is the size before removal, so a value of 1 means the handler being
                    // removed is the last one.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                        do
                        {
                            _IPlayBackEvents_SinkHelper helper = (_IPlayBackEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_CursorPositionChangedDelegate != null) && (helper.m_CursorPositionChangedDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The last handler's removal releases the connection point and
                                // nulls both fields, putting the provider back in its unconnected
                                // state.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // One remove undoes one add, even when the same delegate was added
                                // more than once.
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

        public _IPlayBackEvents_EventProvider(object TypedObjectToAdvise)
        {
            // Only the cast happens here, and any COM lookup waits for the first add.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) TypedObjectToAdvise;
        }

        /// <summary>
        /// Same teardown as Finalize, followed by a request to skip finalization.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises all listed helpers, releases the connection point and swallows any exception,
        /// all while holding the provider's lock.
        /// </summary>
        public void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IPlayBackEvents_SinkHelper helper = (_IPlayBackEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Routes += and -= through _IPlayBackEvents_Event to the locked add and remove methods.
        /// </summary>
        event _IPlayBackEvents_CursorPositionChangedEventHandler _IPlayBackEvents_Event.CursorPositionChanged
        {
            add { this.add_CursorPositionChanged(value); }
            remove { this.remove_CursorPositionChanged(value); }
        }
    }

    /// <summary>
    /// Sink for _IAdvancedContainerEvents, with one delegate slot for each of the five events. Each
    /// add fills exactly one slot, so a helper forwards one kind of event and ignores the other
    /// four.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IAdvancedContainerEvents_SinkHelper :
        _IAdvancedContainerEvents
    {
        /// <summary>
        /// Set only by add_DeleteMe. remove_DeleteMe checks only this slot, so it never matches a
        /// helper created for another event.
        /// </summary>
        public _IAdvancedContainerEvents_DeleteMeEventHandler
            m_DeleteMeDelegate;
        /// <summary>
        /// Set only by add_DoContextMenu. A helper added for another event leaves this slot null.
        /// </summary>
        public _IAdvancedContainerEvents_DoContextMenuEventHandler
            m_DoContextMenuDelegate;
        /// <summary>
        /// Set only by add_SearchRequested.
        /// </summary>
        public _IAdvancedContainerEvents_SearchRequestedEventHandler
            m_SearchRequestedDelegate;
        /// <summary>
        /// Set only by add_DoCursorTable.
        /// </summary>
        public _IAdvancedContainerEvents_DoCursorTableEventHandler
            m_DoCursorTableDelegate;
        /// <summary>
        /// Set only by add_DoDisplaySetup.
        /// </summary>
        public _IAdvancedContainerEvents_DoDisplaySetupEventHandler
            m_DoDisplaySetupDelegate;
        /// <summary>
        /// Cookie from Advise, used to Unadvise this helper.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Takes no arguments and returns nothing, so it only signals that the event happened. It
        /// does nothing if this helper was added for another event.
        /// </summary>
        public void DeleteMe()
        {
            if (this.m_DeleteMeDelegate != null)
            {
                this.m_DeleteMeDelegate();
            }
        }

        /// <summary>
        /// A handler sets pbNeeded to say whether the control should show its own menu, and the ref
        /// parameter carries that value back to the component.
        /// </summary>
        public void DoContextMenu(ref bool pbNeeded)
        {
            if (this.m_DoContextMenuDelegate != null)
            {
                this.m_DoContextMenuDelegate(ref pbNeeded);
            }
        }

        /// <summary>
        /// No arguments. It fires the stored delegate only on a helper added for SearchRequested.
        /// </summary>
        public void SearchRequested()
        {
            if (this.m_SearchRequestedDelegate != null)
            {
                this.m_SearchRequestedDelegate();
            }
        }

        /// <summary>
        /// pbNeeded is passed by ref, so the handler's answer goes back to the COM caller. flags
        /// carries a single CursorTableFlags value that names the cursor-table action asked for.
        /// </summary>
        public void DoCursorTable(ref bool pbNeeded, CursorTableFlags flags)
        {
            if (this.m_DoCursorTableDelegate != null)
            {
                this.m_DoCursorTableDelegate(ref pbNeeded, flags);
            }
        }

        /// <summary>
        /// Same ref-answer pattern as DoCursorTable, with a DisplaySetupFlags value that may
        /// combine several bits.
        /// </summary>
        public void DoDisplaySetup(ref bool pbNeeded, DisplaySetupFlags flags)
        {
            if (this.m_DoDisplaySetupDelegate != null)
            {
                this.m_DoDisplaySetupDelegate(ref pbNeeded, flags);
            }
        }

        /// <summary>
        /// Every delegate slot starts null, so an event whose slot was never set does nothing.
        /// </summary>
        internal _IAdvancedContainerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DeleteMeDelegate = null;
            this.m_DoContextMenuDelegate = null;
            this.m_SearchRequestedDelegate = null;
            this.m_DoCursorTableDelegate = null;
            this.m_DoDisplaySetupDelegate = null;
        }
    }

    /// <summary>
    /// Maps the five _IAdvancedContainerEvents events onto one connection point. All five share one
    /// helper list and one connection, so the connection stays open while a handler for any of the
    /// events remains.
    /// </summary>
    internal sealed class _IAdvancedContainerEvents_EventProvider : _IAdvancedContainerEvents_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers for all five events in one list, in add order. Each remove scans only its own
        /// delegate slot.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Lazy connect shared by all five add methods: finds the connection point by IID and
        /// starts an empty list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // IID of _IAdvancedContainerEvents (999FCA8A-0015-40E4-B353-47BE1C8D4C9D).
            Guid iid = new Guid(new byte[] { 0x8a, 0xca, 0x9f, 0x99, 0x15, 0x00, 0xe4, 0x40, 0xb3, 0x53, 0x47, 0xbe, 0x1c, 0x8d, 0x4c, 0x9d });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Advises a new helper whose only set slot is DeleteMe.
        /// </summary>
        public void add_DeleteMe(_IAdvancedContainerEvents_DeleteMeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAdvancedContainerEvents_SinkHelper h = new _IAdvancedContainerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_DeleteMeDelegate = value;
                this.m_aEventSinkHelpers.Add(h);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// count covers helpers for all five events. Example: one DeleteMe handler and one
        /// SearchRequested handler give count 2, so removing the DeleteMe handler keeps the
        /// connection open for the other.
        /// </summary>
        public void remove_DeleteMe(_IAdvancedContainerEvents_DeleteMeEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                        do
                        {
                            _IAdvancedContainerEvents_SinkHelper helper = (_IAdvancedContainerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_DeleteMeDelegate != null) && (helper.m_DeleteMeDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Releases and clears the connection only when the list held a
                                // single helper before this removal.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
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
        /// Advises a new helper whose only set slot is DoContextMenu.
        /// </summary>
        public void add_DoContextMenu(_IAdvancedContainerEvents_DoContextMenuEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAdvancedContainerEvents_SinkHelper h = new _IAdvancedContainerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_DoContextMenuDelegate = value;
                this.m_aEventSinkHelpers.Add(h);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only on the DoContextMenu slot and removes the first match.
        /// </summary>
        public void remove_DoContextMenu(_IAdvancedContainerEvents_DoContextMenuEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                        do
                        {
                            _IAdvancedContainerEvents_SinkHelper helper = (_IAdvancedContainerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_DoContextMenuDelegate != null) && (helper.m_DoContextMenuDelegate.Equals(value)))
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
                        } while (index < count);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises a new helper whose only set slot is SearchRequested.
        /// </summary>
        public void add_SearchRequested(_IAdvancedContainerEvents_SearchRequestedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAdvancedContainerEvents_SinkHelper h = new _IAdvancedContainerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_SearchRequestedDelegate = value;
                this.m_aEventSinkHelpers.Add(h);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only on the SearchRequested slot and removes the first match.
        /// </summary>
        public void remove_SearchRequested(_IAdvancedContainerEvents_SearchRequestedEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                        do
                        {
                            _IAdvancedContainerEvents_SinkHelper helper = (_IAdvancedContainerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_SearchRequestedDelegate != null) && (helper.m_SearchRequestedDelegate.Equals(value)))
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
                        } while (index < count);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises a new helper whose only set slot is DoCursorTable.
        /// </summary>
        public void add_DoCursorTable(_IAdvancedContainerEvents_DoCursorTableEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAdvancedContainerEvents_SinkHelper h = new _IAdvancedContainerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_DoCursorTableDelegate = value;
                this.m_aEventSinkHelpers.Add(h);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only on the DoCursorTable slot and removes the first match.
        /// </summary>
        public void remove_DoCursorTable(_IAdvancedContainerEvents_DoCursorTableEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                        do
                        {
                            _IAdvancedContainerEvents_SinkHelper helper = (_IAdvancedContainerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_DoCursorTableDelegate != null) && (helper.m_DoCursorTableDelegate.Equals(value)))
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
                        } while (index < count);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises a new helper whose only set slot is DoDisplaySetup.
        /// </summary>
        public void add_DoDisplaySetup(_IAdvancedContainerEvents_DoDisplaySetupEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _IAdvancedContainerEvents_SinkHelper h = new _IAdvancedContainerEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_DoDisplaySetupDelegate = value;
                this.m_aEventSinkHelpers.Add(h);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only on the DoDisplaySetup slot. As in the other removes, the connection is
        /// released only if this was the last helper of any kind.
        /// </summary>
        public void remove_DoDisplaySetup(_IAdvancedContainerEvents_DoDisplaySetupEventHandler value)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                        do
                        {
                            _IAdvancedContainerEvents_SinkHelper helper = (_IAdvancedContainerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_DoDisplaySetupDelegate != null) && (helper.m_DoDisplaySetupDelegate.Equals(value)))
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
                        } while (index < count);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        public _IAdvancedContainerEvents_EventProvider(object TypedObjectToAdvise)
        {
            // Stores the container without any COM call.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) TypedObjectToAdvise;
        }

        /// <summary>
        /// Same teardown as Finalize, followed by a request to skip finalization.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// One teardown covers all five events, because their helpers share the list and the
        /// connection point. Exceptions are swallowed.
        /// </summary>
        public void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IAdvancedContainerEvents_SinkHelper helper = (_IAdvancedContainerEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// This and the four events below route += and -= through _IAdvancedContainerEvents_Event
        /// to the matching locked add and remove methods.
        /// </summary>
        event _IAdvancedContainerEvents_DeleteMeEventHandler _IAdvancedContainerEvents_Event.DeleteMe
        {
            add { this.add_DeleteMe(value); }
            remove { this.remove_DeleteMe(value); }
        }

        event _IAdvancedContainerEvents_DoContextMenuEventHandler _IAdvancedContainerEvents_Event.DoContextMenu
        {
            add { this.add_DoContextMenu(value); }
            remove { this.remove_DoContextMenu(value); }
        }

        event _IAdvancedContainerEvents_SearchRequestedEventHandler _IAdvancedContainerEvents_Event.SearchRequested
        {
            add { this.add_SearchRequested(value); }
            remove { this.remove_SearchRequested(value); }
        }

        event _IAdvancedContainerEvents_DoCursorTableEventHandler _IAdvancedContainerEvents_Event.DoCursorTable
        {
            add { this.add_DoCursorTable(value); }
            remove { this.remove_DoCursorTable(value); }
        }

        event _IAdvancedContainerEvents_DoDisplaySetupEventHandler _IAdvancedContainerEvents_Event.DoDisplaySetup
        {
            add { this.add_DoDisplaySetup(value); }
            remove { this.remove_DoDisplaySetup(value); }
        }
    }

    /// <summary>
    /// The values run 1 to 5 in a row, so each names a single choice rather than a bit. For
    /// example, 3 (ForceOff) equals Toggle | ForceOn, so OR-ing two members can give a third
    /// member.
    /// </summary>
    public enum CursorTableFlags
    {
        CursorTableFlags_Toggle = 1,
        CursorTableFlags_ForceOn = 2,
        CursorTableFlags_ForceOff = 3,
        CursorTableFlags_NewDisplay = 4,
        CursorTableFlags_UpdateValues = 5
    }

    /// <summary>
    /// Each value is a distinct power of two from 1 to 16, so values can be OR-combined and tested
    /// with AND. For example, Trace | Pane is 6, and 6 &amp; Page is 0.
    /// </summary>
    public enum DisplaySetupFlags
    {
        DisplaySetupFlags_Available = 1,
        DisplaySetupFlags_Trace = 2,
        DisplaySetupFlags_Pane = 4,
        DisplaySetupFlags_Page = 8,
        DisplaySetupFlags_Display = 16
    }

    /// <summary>
    /// Imported dual COM interface. Every method is InternalCall, so the runtime sends each call to
    /// the COM object through the vtable, or through the DispId for late-bound callers. For a dual
    /// interface, declaration order fixes the vtable slots, so members must not be reordered or
    /// inserted.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("B9B99C53-CC1B-4FC5-B843-0967C0A7A248")]
    [ComImport]
    public interface ILDSDisplay
    {
        /// <summary>
        /// The component creates the page and returns it as a TalleFen.DPage interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall),
            DispId(0x10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TalleFen.DPage AddPage();

        /// <summary>
        /// varNames is marshalled as a VARIANT, so any object the marshaler can turn into a
        /// VARIANT, such as a string or an array, can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall),
            DispId(0x11)]
        void AddDataSources(
            [In, MarshalAs(UnmanagedType.Struct)] object varNames);

        /// <summary>
        /// Returns a UTC moment as three out values: year, day of the year, and a time of day as a
        /// double.
        /// </summary>
        [DispId(0x12),
            MethodImpl(MethodImplOptions.InternalCall)]
        void GetDisplayUTC(out int plYear, out int plYearDay, out double pdTime);

        /// <summary>
        /// Same three-part UTC result, for the single trace passed in as its interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall),
            DispId(0x13)]
        void GetTraceUTC(
            [In, MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace,
            out int plYear, out int plYearDay, out double pdTime);

        [DispId(0x14),
            MethodImpl(MethodImplOptions.InternalCall)]
        void UnZoom([In] bool bAltZoom);

        [MethodImpl(MethodImplOptions.InternalCall),
            DispId(0x15)]
        void ZoomBack([In] bool bAltZoom);

        [MethodImpl(MethodImplOptions.InternalCall),
            DispId(0x16)]
        void PrintDisplay([In] int hDC,
            [In] TalleFen.tagRECT rcSize);

        /// <summary>
        /// eView chooses the view, and the two out values give its start and end times.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        void GetViewTime(
            [In] TalleFen.DisplayModeType eView,
            out double dStartTime,
            out double dEndTime);

        [MethodImpl(MethodImplOptions.InternalCall),
            DispId(0x19)]
        double ConvertPixelsToMM(
            [In] double dPixels, [In] bool bXPixels);

        [MethodImpl(MethodImplOptions.InternalCall),
            DispId(0x1c)]
        void ConvertDisplayTimeToRelativeTraceTime(
            [In,
                MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace,
            [In] double dDisplayTime, out double pdTime);

        [DispId(0x1d),
            MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertRelativeTraceTimeToDisplayTime(
            [In,
                MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace,
            [In] double pdTime, out double pdDisplayTime);

        /// <summary>
        /// DispId 30 is decimal for 0x1E, so it fits between 0x1D and 0x1F. The result uses the
        /// same year, day-of-year and time parts as GetDisplayUTC, chosen by eConvertMode.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertDisplayTimeToUTC(
            [In] double dDisplayTime,
            [In] TalleFen.ConvertTimeType eConvertMode,
            out int plYear, out int plYearDay, out double pdTime);

        [MethodImpl(MethodImplOptions.InternalCall),
            DispId(0x1f)]
        void ConvertUTCToDisplayTime(
            [In] int lYear, [In] int lYearDay,
            [In] double pdTime,
            [In] TalleFen.ConvertTimeType eConvertMode,
            out double pdDisplayTime);

        [MethodImpl(MethodImplOptions.InternalCall),
            DispId(0x21)]
        void ChangeReference(
            [In, MarshalAs(UnmanagedType.BStr)] string OriginalRef,
            [In, MarshalAs(UnmanagedType.BStr)] string NewRef);

        [DispId(0x22),
            MethodImpl(MethodImplOptions.InternalCall)]
        void GetIconSizes(
            [MarshalAs(UnmanagedType.Struct)] out object pSizeArray);

        [DispId(0x24),
            MethodImpl(MethodImplOptions.InternalCall)]
        void GetView(
            [In] TalleFen.DisplayModeType eView,
            [MarshalAs(UnmanagedType.Interface)] out TalleFen.IDView pView);

        /// <summary>
        /// SpecialName marks this as the getter of a parameterized property, AmplitudeFromLocation,
        /// indexed by trace and location.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25),
            SpecialName]
        double get_AmplitudeFromLocation(
            [In,
                MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace,
            [In] double dLocation);
    }

    /// <summary>
    /// Second dual interface, with its own IID and a single method.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), ComImport, Guid("999FCA8A-000E-40E4-B353-47BE1C8D4C9D")]
    public interface IPlayBack
    {
        /// <summary>
        /// FHidden hides SetCursor from type-library browsers, but it can still be called. Its
        /// cursor number and time have the same types as the arguments of CursorPositionChanged.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden),
            DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void SetCursor([In] int lCursor, [In] double dTime);
    }
}
