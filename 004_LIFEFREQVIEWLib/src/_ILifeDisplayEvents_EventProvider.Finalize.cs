/*
 * Routes the event interface's LineRemoved and Initialized subscriptions to the add_ and remove_
 * methods. Finalize disconnects the stored sink helpers by their cookies while it holds the
 * object's monitor, then drops the runtime's reference to the connection point.
 */
namespace LIFEFREQVIEWLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class _ILifeDisplayEvents_EventProvider
    {
        /// <summary>
        /// This is an explicit implementation, so handlers added or removed through the event
        /// interface go to add_LineRemoved and remove_LineRemoved.
        /// </summary>
        event _ILifeDisplayEvents_LineRemovedEventHandler _ILifeDisplayEvents_Event.LineRemoved
        {
            add { this.add_LineRemoved(value); }
            remove { this.remove_LineRemoved(value); }
        }

        event _ILifeDisplayEvents_InitializedEventHandler _ILifeDisplayEvents_Event.Initialized
        {
            add { this.add_Initialized(value); }
            remove { this.remove_Initialized(value); }
        }

        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                // Every helper still in the list is unadvised before the connection point is
                // released; a failure here is swallowed.
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _ILifeDisplayEvents_SinkHelper helper = (_ILifeDisplayEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        // If Unadvise throws, the loop stops at that helper. The later helpers
                        // stay advised and ReleaseComObject is not reached.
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
                // This runs even after a swallowed exception, so a failed Unadvise does not leave
                // the lock held.
                Monitor.Exit(this);
            }
        }
    }
}
