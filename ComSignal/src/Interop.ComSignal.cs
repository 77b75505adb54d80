/*
 * Declares the COM types of a signal object and its data source, and the managed plumbing that
 * turns COM connection-point callbacks into .NET events. A provider connects to its source's
 * connection point on the first handler added. It creates one sink helper per handler, advises
 * that helper and keeps the cookie the source returns. When the source fires an event, it calls
 * the sink method on every advised helper, and each helper invokes only the delegate it holds.
 * Removing a handler unadvises its helper, and removing the last helper releases the connection
 * point, so the next add connects again. Each provider locks on itself while it changes its helper
 * list and connection point.
 */
namespace ComSignal {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Sink for the four data-source events. ClassInterfaceType.None exposes only the implemented
    /// sink interface to COM. A provider sets exactly one delegate field per helper, so the source
    /// calls every helper for every event, but each helper forwards only the event its handler
    /// subscribed to.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IDataSrcEvents_SinkHelper : _IDataSrcEvents {
        
        /// <summary>
        /// Public so the provider can set the handler after advising. Each of these four fields
        /// stays null unless this helper was created for that event.
        /// </summary>
        public _IDataSrcEvents_DataChangedEventHandler m_DataChangedDelegate;
        
        public _IDataSrcEvents_DataAddedEventHandler m_DataAddedDelegate;
        
        public _IDataSrcEvents_PropertiesChangedEventHandler m_PropertiesChangedDelegate;
        
        public _IDataSrcEvents_InfoChangedEventHandler m_InfoChangedDelegate;
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise. Unadvise needs this exact value to detach
        /// the helper, so it must not change while the helper is advised.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the COM source. A helper made for a different event has a null field here, so
        /// the call does nothing.
        /// </summary>
        public void DataChanged() {
            if (this.m_DataChangedDelegate != null) {
                this.m_DataChangedDelegate();
            }
        }
        
        /// <summary>
        /// Passes the source's start and end times through unchanged.
        /// </summary>
        public void DataAdded(double StartTime, double EndTime) {
            if (this.m_DataAddedDelegate != null) {
                this.m_DataAddedDelegate(StartTime, EndTime);
            }
        }
        
        public void PropertiesChanged() {
            if (this.m_PropertiesChangedDelegate != null) {
                this.m_PropertiesChangedDelegate();
            }
        }
        
        /// <summary>
        /// Passes the source's mask through as an enum. Bits it receives are not checked against
        /// the declared values.
        /// </summary>
        public void InfoChanged(DataSrcInfoMaskItem Mask) {
            if (this.m_InfoChangedDelegate != null) {
                this.m_InfoChangedDelegate(Mask);
            }
        }
        
        /// <summary>
        /// Internal, so only the providers in this assembly create helpers. Fields start at zero
        /// and null until Advise and the add method fill them.
        /// </summary>
        internal _IDataSrcEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_DataChangedDelegate = null;
            this.m_DataAddedDelegate = null;
            this.m_PropertiesChangedDelegate = null;
            this.m_InfoChangedDelegate = null;
        }
    }
    
    /// <summary>
    /// Sink for the signal's two events. Like the data-source helper, each instance carries one
    /// handler, and the other delegate stays null.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ISignalEvents_SinkHelper : _ISignalEvents {
        
        public _ISignalEvents_DataUpdatedEventHandler m_DataUpdatedDelegate;
        
        public _ISignalEvents_DestroyEventHandler m_DestroyDelegate;
        
        /// <summary>
        /// Set from Advise's out value and later passed to Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        public void DataUpdated() {
            if (this.m_DataUpdatedDelegate != null) {
                this.m_DataUpdatedDelegate();
            }
        }
        
        /// <summary>
        /// Invoked by the source like DataUpdated. A helper whose Destroy field is null ignores the
        /// call.
        /// </summary>
        public void Destroy() {
            if (this.m_DestroyDelegate != null) {
                this.m_DestroyDelegate();
            }
        }
        
        internal _ISignalEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_DataUpdatedDelegate = null;
            this.m_DestroyDelegate = null;
        }
    }
    
    /// <summary>
    /// Event provider for _ISignalEvents: one _ISignalEvents_SinkHelper is advised per handler.
    /// </summary>
    internal sealed class _ISignalEvents_EventProvider : _ISignalEvents_Event, System.IDisposable {
        /// <summary>
        /// The COM object given to the constructor. It is used only in Init to look up the
        /// connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper per added handler, for both events together. It is null before the first add
        /// and again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected. The add methods test it to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Connects lazily: finds the source's connection point for the sink interface and starts
        /// an empty helper list. Both fields are set together, and remove resets both together.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // IID of _ISignalEvents (9F69647F-40CD-4A05-896D-12AE5F75036D).
            System.Guid tmpGUID = new System.Guid(new byte[] { 0x7f, 0x64, 0x69, 0x9f, 0xcd, 0x40, 0x05, 0x4a, 0x89, 0x6d, 0x12, 0xae, 0x5f, 0x75, 0x03, 0x6d });
            // If the source does not support this interface, this call fails and the exception
            // propagates out of the add method.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            // A fresh list replaces any earlier one, so helpers never carry over across a
            // reconnect.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Adds a handler by advising a new helper. Adding the same delegate twice creates two
        /// helpers, so it fires twice and must be removed twice. A null value still gets an advised
        /// helper, which forwards nothing.
        /// </summary>
        public void add_DataUpdated(_ISignalEvents_DataUpdatedEventHandler value) {
            // Locking on the provider serializes every add, remove and Finalize. The
            // check-then-Init step and the list updates therefore never interleave between
            // threads.
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _ISignalEvents_SinkHelper h = new _ISignalEvents_SinkHelper();
                int cookie = 0;
                // Advise runs before the helper joins the list. If it throws, the list stays
                // unchanged, and the lock is still released by finally.
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_DataUpdatedDelegate = value;
                m_aEventSinkHelpers.Add(h);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches the first helper whose DataUpdated delegate equals value. Delegate Equals
        /// compares target and method, so a new delegate for the same method matches. If no helper
        /// matches, including when value is null, nothing changes.
        /// </summary>
        public void remove_DataUpdated(_ISignalEvents_DataUpdatedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    // The count is taken before RemoveAt. Later it tells whether the helper being
                    // removed was the last one.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                        do {
                            _ISignalEvents_SinkHelper helper = (_ISignalEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Helpers for the Destroy event have a null field here, so they are
                            // skipped even though they share the list.
                            if ((helper.m_DataUpdatedDelegate != null) && (helper.m_DataUpdatedDelegate.Equals(value))) {
                                // Removing while looping is safe only because the loop stops right
                                // after.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: the list holds A for DataUpdated and B for Destroy.
                                // Removing A sees count 2 and keeps the connection. Removing B
                                // then sees count 1, so the connection point is released and both
                                // fields go back to null.
                                if (count <= 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stops at the first match, so a handler added twice needs two
                                // removes.
                                break;
                            }
                            index++;
                        } while (index < count);
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_DataUpdated, but the helper carries a Destroy handler instead.
        /// </summary>
        public void add_Destroy(_ISignalEvents_DestroyEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _ISignalEvents_SinkHelper h = new _ISignalEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_DestroyDelegate = value;
                m_aEventSinkHelpers.Add(h);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search as remove_DataUpdated, matching on the Destroy delegate. The connection is
        /// released only when the list held a single helper of either event.
        /// </summary>
        public void remove_Destroy(_ISignalEvents_DestroyEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                        do {
                            _ISignalEvents_SinkHelper helper = (_ISignalEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((helper.m_DestroyDelegate != null) && (helper.m_DestroyDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while (index < count);
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast queries the object for IConnectionPointContainer and throws if the object lacks
        /// it. No connection is made until the first handler is added.
        /// </summary>
        public _ISignalEvents_EventProvider(object TypedObjectToAdvise) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) TypedObjectToAdvise;
        }

        /// <summary>
        /// Detaches all helpers through Finalize, then tells the GC not to run a finalizer for this
        /// object.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every remaining helper, then releases the connection point. Any exception from
        /// these COM calls is swallowed, so the lock is still released and the caller sees no
        /// error.
        /// </summary>
        public void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                // With no connection there are no advised helpers, so nothing is done.
                if (m_ConnectionPoint != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _ISignalEvents_SinkHelper helper = (_ISignalEvents_SinkHelper)m_aEventSinkHelpers[index];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            } catch (System.Exception) {
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Explicit event members route += and -= on the event interface to the add and remove
        /// methods above.
        /// </summary>
        event _ISignalEvents_DataUpdatedEventHandler _ISignalEvents_Event.DataUpdated {
            add { add_DataUpdated(value); }
            remove { remove_DataUpdated(value); }
        }

        event _ISignalEvents_DestroyEventHandler _ISignalEvents_Event.Destroy {
            add { add_Destroy(value); }
            remove { remove_Destroy(value); }
        }
    }
    
    /// <summary>
    /// Event provider for _IDataSrcEvents: one _IDataSrcEvents_SinkHelper is advised per handler.
    /// </summary>
    internal sealed class _IDataSrcEvents_EventProvider : _IDataSrcEvents_Event, System.IDisposable {
        /// <summary>
        /// Same three fields, with the same meaning, as in the signal provider. This one list holds
        /// helpers for all four data-source events.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the data-source sink's connection point the same way the signal provider's Init
        /// does.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // IID of _IDataSrcEvents (9FA22482-6ECC-11D5-8EFA-005004ED952C).
            System.Guid tmpGUID = new System.Guid(new byte[] { 0x82, 0x24, 0xa2, 0x9f, 0xcc, 0x6e, 0xd5, 0x11, 0x8e, 0xfa, 0x00, 0x50, 0x04, 0xed, 0x95, 0x2c });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Advises one helper carrying a DataChanged handler. Duplicates and null behave as in the
        /// signal provider.
        /// </summary>
        public void add_DataChanged(_IDataSrcEvents_DataChangedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _IDataSrcEvents_SinkHelper h = new _IDataSrcEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_DataChangedDelegate = value;
                m_aEventSinkHelpers.Add(h);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Detaches the first helper whose DataChanged delegate equals value. Helpers for the other
        /// three events are skipped because their field is null. The connection is released only
        /// when the helper removed was the last one in the list.
        /// </summary>
        public void remove_DataChanged(_IDataSrcEvents_DataChangedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                        do {
                            _IDataSrcEvents_SinkHelper helper = (_IDataSrcEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((helper.m_DataChangedDelegate != null) && (helper.m_DataChangedDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while (index < count);
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises one helper carrying a DataAdded handler. The source's start and end times reach
        /// that handler through the helper.
        /// </summary>
        public void add_DataAdded(_IDataSrcEvents_DataAddedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _IDataSrcEvents_SinkHelper h = new _IDataSrcEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_DataAddedDelegate = value;
                m_aEventSinkHelpers.Add(h);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search, matching on the DataAdded delegate.
        /// </summary>
        public void remove_DataAdded(_IDataSrcEvents_DataAddedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                        do {
                            _IDataSrcEvents_SinkHelper helper = (_IDataSrcEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((helper.m_DataAddedDelegate != null) && (helper.m_DataAddedDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while (index < count);
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises one helper carrying a PropertiesChanged handler.
        /// </summary>
        public void add_PropertiesChanged(_IDataSrcEvents_PropertiesChangedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _IDataSrcEvents_SinkHelper h = new _IDataSrcEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_PropertiesChangedDelegate = value;
                m_aEventSinkHelpers.Add(h);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search, matching on the PropertiesChanged delegate.
        /// </summary>
        public void remove_PropertiesChanged(_IDataSrcEvents_PropertiesChangedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                        do {
                            _IDataSrcEvents_SinkHelper helper = (_IDataSrcEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((helper.m_PropertiesChangedDelegate != null) && (helper.m_PropertiesChangedDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while (index < count);
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises one helper carrying an InfoChanged handler.
        /// </summary>
        public void add_InfoChanged(_IDataSrcEvents_InfoChangedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _IDataSrcEvents_SinkHelper h = new _IDataSrcEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(h, out cookie);
                h.m_dwCookie = cookie;
                h.m_InfoChangedDelegate = value;
                m_aEventSinkHelpers.Add(h);
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same search, matching on the InfoChanged delegate. As in every remove method, a value
        /// that was never added leaves the list and connection untouched.
        /// </summary>
        public void remove_InfoChanged(_IDataSrcEvents_InfoChangedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_aEventSinkHelpers != null) {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                        do {
                            _IDataSrcEvents_SinkHelper helper = (_IDataSrcEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if ((helper.m_InfoChangedDelegate != null) && (helper.m_InfoChangedDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        } while (index < count);
                }
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the source as a connection-point container. The cast fails at once for an object
        /// that does not implement it.
        /// </summary>
        public _IDataSrcEvents_EventProvider(object TypedObjectToAdvise) {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) TypedObjectToAdvise;
        }

        /// <summary>
        /// Same cleanup as the signal provider: unadvise all, release, and suppress finalization.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises all helpers of all four events, then releases the connection point, ignoring
        /// any COM error.
        /// </summary>
        public void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                if (m_ConnectionPoint != null) {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IDataSrcEvents_SinkHelper helper = (_IDataSrcEvents_SinkHelper)m_aEventSinkHelpers[index];
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            } catch (System.Exception) {
            } finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Maps the interface's four events onto the matching add and remove methods.
        /// </summary>
        event _IDataSrcEvents_DataChangedEventHandler _IDataSrcEvents_Event.DataChanged {
            add { add_DataChanged(value); }
            remove { remove_DataChanged(value); }
        }

        event _IDataSrcEvents_DataAddedEventHandler _IDataSrcEvents_Event.DataAdded {
            add { add_DataAdded(value); }
            remove { remove_DataAdded(value); }
        }

        event _IDataSrcEvents_PropertiesChangedEventHandler _IDataSrcEvents_Event.PropertiesChanged {
            add { add_PropertiesChanged(value); }
            remove { remove_PropertiesChanged(value); }
        }

        event _IDataSrcEvents_InfoChangedEventHandler _IDataSrcEvents_Event.InfoChanged {
            add { add_InfoChanged(value); }
            remove { remove_InfoChanged(value); }
        }
    }
    
    /// <summary>
    /// Because of CoClassAttribute, writing new CCoSignal() in C# creates a CCoSignalClass
    /// instance. Through this interface it offers the signal methods and the signal events.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9DBD356A-DCDF-4D06-B62E-1158D5A6BCDE")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(CCoSignalClass))]
    public interface CCoSignal : ISignal, _ISignalEvents_Event {
    }
    
    /// <summary>
    /// COM class for the signal. Its methods have no managed body; calls go through the runtime to
    /// the underlying COM object. ComSourceInterfaces names its two outgoing event interfaces,
    /// written as a list that uses a null character as the separator and a double null as the
    /// terminator.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("91C36781-B059-4E52-8BBD-94FEBDCB1A95")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FAggregatable)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("ComSignal._ISignalEvents\0ComSignal._IDataSrcEvents\0\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CCoSignalClass : ISignal, CCoSignal, _ISignalEvents_Event, IDataSrc, _IDataSrcEvents_Event {
        
        /// <summary>
        /// Takes the data as a VARIANT (UnmanagedType.Struct on object). Its expected contents are
        /// defined by the COM object, not here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public virtual extern void SetData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pData);
        
        /// <summary>
        /// Returns the data as a VARIANT through the out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public virtual extern void GetData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pVal);
        
        /// <summary>
        /// Setter of the SetRPMData and GetRPMData pair. Both pass their value as a VARIANT, like
        /// SetData and GetData.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public virtual extern void SetRPMData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pData);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        public virtual extern void GetRPMData([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pVal);
        
        /// <summary>
        /// Reads the tick time as a VARIANT. SetTickTime writes it back the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        public virtual extern void GetTickTime([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pVal);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        public virtual extern void SetTickTime([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
        
        /// <summary>
        /// Explicit implementation, so DataType is reachable only through an IDataSrc reference.
        /// </summary>
        extern DataSourceDataType IDataSrc.DataType { [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Returns, as a VARIANT, the data between StartTime and EndTime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Data([System.Runtime.InteropServices.InAttribute()] double StartTime, [System.Runtime.InteropServices.InAttribute()] double EndTime, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object Data);
        
        /// <summary>
        /// Returns the value at one time, boxed from a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetValueAtTime([System.Runtime.InteropServices.InAttribute()] double Time);
        
        /// <summary>
        /// Returns its results through four out parameters rather than a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetUTCTime(out int Year, out int YearDay, out double Time, out bool Valid);
        
        /// <summary>
        /// Extern events. Handlers attached here are handled by the runtime, not by code in this
        /// class.
        /// </summary>
        public virtual extern event _ISignalEvents_DataUpdatedEventHandler DataUpdated;
        
        public virtual extern event _ISignalEvents_DestroyEventHandler Destroy;
        
        public virtual extern event _IDataSrcEvents_DataChangedEventHandler DataChanged;
        
        public virtual extern event _IDataSrcEvents_DataAddedEventHandler DataAdded;
        
        public virtual extern event _IDataSrcEvents_PropertiesChangedEventHandler PropertiesChanged;
        
        public virtual extern event _IDataSrcEvents_InfoChangedEventHandler InfoChanged;
    }
    
    /// <summary>
    /// Kind of data a source delivers, as returned by IDataSrc.DataType.
    /// </summary>
    public enum DataSourceDataType {
        
        DataSourceDataType_Unknown = 0,
        
        DataSourceDataType_Numerical = 1,
        
        DataSourceDataType_String = 2,
        
        DataSourceDataType_AnalogWaveform = 3,
        
        DataSourceDataType_DigitalWaveform = 4,
        
        DataSourceDataType_Signal = 5,
        
        /// <summary>
        /// Numbered 10, not 6. Code that stores or compares the integer value must use 10.
        /// </summary>
        DataSourceDataType_TimeMarks = 10,
    }
    
    /// <summary>
    /// Dynamic takes the implicit value 1.
    /// </summary>
    public enum DataSourceStatus {
        
        DataSourceStatus_Static = 0,
        
        DataSourceStatus_Dynamic,
    }
    
    /// <summary>
    /// Explicit and External take the implicit values 1 and 2.
    /// </summary>
    public enum DataSourceTimeInfo {
        
        DataSourceTimeInfo_Implicit = 0,
        
        DataSourceTimeInfo_Explicit,
        
        DataSourceTimeInfo_External,
    }
    
    /// <summary>
    /// Values for the mask passed to InfoChanged. Each one is a separate bit, so Name and YUnits
    /// together would give 5.
    /// </summary>
    public enum DataSrcInfoMaskItem {
        
        DataSrcInfoMaskItem_Name = 1,
        
        DataSrcInfoMaskItem_XUnits = 2,
        
        DataSrcInfoMaskItem_YUnits = 4,
        
        DataSrcInfoMaskItem_UTCTime = 8,
    }
    
    /// <summary>
    /// Dual interface: it can be called through the vtable or through IDispatch using the DispIds
    /// below.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9FA22481-6ECC-11D5-8EFA-005004ED952C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Reflection.DefaultMemberAttribute("Name")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IDataSrc {
        
        /// <summary>
        /// Read-only. Only a getter is declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        DataSourceDataType DataType { [System.Runtime.InteropServices.DispIdAttribute(3)] get; }

        /// <summary>
        /// Same call as CCoSignalClass.Data, reached through the interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void Data([System.Runtime.InteropServices.InAttribute()] double StartTime, [System.Runtime.InteropServices.InAttribute()] double EndTime, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object Data);
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        object GetValueAtTime([System.Runtime.InteropServices.InAttribute()] double Time);
        
        /// <summary>
        /// DispId 13 follows 12. Dispatch callers rely on these numbers, so they must match the COM
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void GetUTCTime(out int Year, out int YearDay, out double Time, out bool Valid);
    }
    
    /// <summary>
    /// One sweep's timing and trigger details. DispId 0 makes StartTime the default value for
    /// dispatch callers.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9FA22469-6ECC-11D5-8EFA-005004ED952C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Reflection.DefaultMemberAttribute("StartTime")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IDataSweep {
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        double StartTime { [System.Runtime.InteropServices.DispIdAttribute(0)] get; }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        double EndTime { [System.Runtime.InteropServices.DispIdAttribute(1)] get; }

        [System.Runtime.InteropServices.DispIdAttribute(2)]
        double TriggerTime { [System.Runtime.InteropServices.DispIdAttribute(2)] get; }

        [System.Runtime.InteropServices.DispIdAttribute(3)]
        TriggerSourceInfo TriggerSource { [System.Runtime.InteropServices.DispIdAttribute(3)] get; }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        bool Finished { [System.Runtime.InteropServices.DispIdAttribute(4)] get; }

        /// <summary>
        /// Returns all five properties in one call instead of five separate reads.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void GetInfo(out double StartTime, out double EndTime, out double TriggerTime, out TriggerSourceInfo TriggerSource, out bool Finished);
    }
    
    /// <summary>
    /// Collection of sweeps with enumeration, lookup and time-range queries.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9FA22461-6ECC-11D5-8EFA-005004ED952C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IDataSweeps : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard id for a COM enumerator. The custom marshaler wraps the
        /// returned enumerator so that foreach works on it.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
            "3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        new System.Collections.IEnumerator GetEnumerator();

        /// <summary>
        /// The key is a VARIANT, so it can be an index or a name, and the COM object decides which.
        /// DispId 0 makes this the default member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        IDataSweep this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object IndexOrName] { [System.Runtime.InteropServices.DispIdAttribute(0)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// Number of sweeps in the collection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count { [System.Runtime.InteropServices.DispIdAttribute(1)] get; }

        /// <summary>
        /// Finds a sweep by time. FindLastStartingBefore below is the matching search in the other
        /// direction.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        IDataSweep FindFirstEndingAfter([System.Runtime.InteropServices.InAttribute()] double Time);

        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        IDataSweep FindLastStartingBefore([System.Runtime.InteropServices.InAttribute()] double Time);

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        double StartTime { [System.Runtime.InteropServices.DispIdAttribute(4)] get; }

        [System.Runtime.InteropServices.DispIdAttribute(5)]
        double EndTime { [System.Runtime.InteropServices.DispIdAttribute(5)] get; }

        /// <summary>
        /// Returns StartTime and EndTime together in one call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void GetStartAndEndTime(out double StartTime, out double EndTime);

        /// <summary>
        /// Returns both sweep settings through out parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void GetSweepSettings(out double Duration, out double TriggerPosition);
    }
    
    /// <summary>
    /// Named property collection, enumerable and indexable like the sweep collection.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9FA22491-6ECC-11D5-8EFA-005004ED952C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IProperties : System.Collections.IEnumerable {
        
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a" +
            "3a")]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        new System.Collections.IEnumerator GetEnumerator();

        [System.Runtime.InteropServices.DispIdAttribute(0)]
        IProperty this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object IndexOrName] { [System.Runtime.InteropServices.DispIdAttribute(0)] [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count { [System.Runtime.InteropServices.DispIdAttribute(1)] get; }

        /// <summary>
        /// Returned as a System.Array, so its element type is not fixed by this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        System.Array Names { [System.Runtime.InteropServices.DispIdAttribute(2)] get; }

        /// <summary>
        /// Adds a property under Name and returns the new property through Result rather than as a
        /// return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void AddProperty([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IProperty Result);
    }
}
