/*
 * Forwards Changed calls received through _IDPanePropEvents to one delegate, passing all six
 * arguments on unchanged, and drops the call when no delegate is assigned. The cookie field is
 * only zeroed here.
 */
namespace TalleFen
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface None makes COM see only the implemented interface, with no generated class
    /// interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDPanePropEvents_SinkHelper : _IDPanePropEvents
    {
        public _IDPanePropEvents_ChangedEventHandler m_ChangedDelegate;
        public int m_dwCookie;

        public void Changed(object iDispOrigin, LayoutEventSourceType source, LayoutEventChangedType Changed, object iDispParam1, object iDispParam2, EventChangedMask lParam3)
        {
            if (this.m_ChangedDelegate != null)
            {
                this.m_ChangedDelegate(iDispOrigin, source, Changed, iDispParam1, iDispParam2, lParam3);
            }
        }

        internal _IDPanePropEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ChangedDelegate = null;
        }
    }
}
