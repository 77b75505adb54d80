namespace galmeFen {
    
    
    /// <summary>
    /// Event provider implementation for galmeFen._IDataSourceHelperEvents
    /// </summary>
    internal sealed partial class _IDataSourceHelperEvents_EventProvider : _IDataSourceHelperEvents_Event, System.IDisposable {
        
        /// <summary>
        /// stores a reference to IConnectionPointContainer
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// event sinks list
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// connection point for _IDataSourceHelperEvents
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// looks up the connection point of the connectable object and prepares the event sinks list
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
            // The 16 bytes identify the outgoing event interface whose connection point is
            // requested. The Guid constructor requires exactly 16 bytes and throws otherwise.
            System.Guid tmpGUID = new System.Guid(new byte[] {
                        185,
                        153,
                        120,
                        159,
                        90,
                        168,
                        243,
                        71,
                        163,
                        164,
                        122,
                        140,
                        6,
                        38,
                        32,
                        24});
            // This call throws a COMException when the container has no connection point for this
            // interface. m_ConnectionPoint and the sink list then stay unset.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out pConnectionPoint);
            this.m_ConnectionPoint = pConnectionPoint;
            // The sink list is only created once the lookup has succeeded.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// provides constructor
        /// </summary>
        public _IDataSourceHelperEvents_EventProvider(object container) {
            // This throws InvalidCastException if container is not a connectable object. No
            // connection point is looked up here.
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Clean up event provider
        /// </summary>
        public void Dispose() {
            this.Finalize();
            // Cleanup has already run above, so the garbage collector must not call the finalizer
            // on this object again.
            System.GC.SuppressFinalize(this);
        }
    }
}
