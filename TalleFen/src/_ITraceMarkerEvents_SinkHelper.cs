/*
 * Passes the TraceMarker argument of each Changed call on to one delegate, or drops the call when
 * none is set. The cookie is zeroed on construction.
 */
namespace TalleFen
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ITraceMarkerEvents_SinkHelper : _ITraceMarkerEvents
    {
        public _ITraceMarkerEvents_ChangedEventHandler m_ChangedDelegate;
        public int m_dwCookie;

        /// <summary>
        /// pThis is forwarded without a null check.
        /// </summary>
        public void Changed(TraceMarker pThis)
        {
            if (this.m_ChangedDelegate != null)
            {
                this.m_ChangedDelegate(pThis);
            }
        }

        internal _ITraceMarkerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ChangedDelegate = null;
        }
    }
}
