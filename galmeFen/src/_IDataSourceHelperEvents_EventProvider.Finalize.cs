/*
 * Tears down the COM events of the data-source helper's provider using this partial class's sink
 * list and connection point fields. The provider instance stays locked throughout, so callers that
 * lock it wait.
 */
namespace galmeFen {
    
    
    internal sealed partial class _IDataSourceHelperEvents_EventProvider {
        
        /// <summary>
        /// Unadvises every sink still advised, then releases the connection point; exceptions are
        /// swallowed.
        /// </summary>
        public void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                // With no connection point nothing is advised, so nothing runs. If one Unadvise
                // throws, the later sinks and the release are skipped.
                if ((this.m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++) {
                        _IDataSourceHelperEvents_SinkHelper helper = ((_IDataSourceHelperEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
