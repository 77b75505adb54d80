namespace TalleFen
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Forwards layout change notifications, carrying source, change type and mask, to one handler.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDPanePropEvents_SinkHelper : _IDPanePropEvents
    {
        public _IDPanePropEvents_ChangedEventHandler m_ChangedDelegate;
        public int m_dwCookie;

        public void Changed(object a, LayoutEventSourceType b, LayoutEventChangedType c, object d, object e, EventChangedMask f)
        {
            // All six arguments pass through unchanged and in the same order; nothing happens
            // without a handler.
            if (this.m_ChangedDelegate != null)
            {
                this.m_ChangedDelegate(a, b, c, d, e, f);
            }
        }

        internal _IDPanePropEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ChangedDelegate = null;
        }
    }
}
