/*
 * Receives layout property Changed callbacks as a COM-visible object and relays them to a single
 * delegate. ClassInterfaceType.None exposes only the implemented event interface, and FHidden
 * hides the type from type library browsers. Only code in this assembly can construct it, and the
 * delegate stays null until assigned.
 */
#pragma warning disable CS1591

namespace TalleFen
{
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IDLayoutPropEvents_SinkHelper : global::TalleFen._IDLayoutPropEvents
    {
        public _IDLayoutPropEvents_ChangedEventHandler m_ChangedDelegate;
        /// <summary>
        /// Starts at zero; the event provider sets it to the cookie from Advise.
        /// </summary>
        public int m_dwCookie;

        public void Changed(object iDispOrigin, global::TalleFen.LayoutEventSourceType source, global::TalleFen.LayoutEventChangedType Changed, object iDispParam1, object iDispParam2, global::TalleFen.EventChangedMask lParam3)
        {
            // A callback that arrives before a delegate is set is dropped without error.
            if (m_ChangedDelegate != null)
            {
                m_ChangedDelegate(iDispOrigin, source, Changed, iDispParam1, iDispParam2, lParam3);
            }
        }

        internal _IDLayoutPropEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ChangedDelegate = null;
        }
    }
}
