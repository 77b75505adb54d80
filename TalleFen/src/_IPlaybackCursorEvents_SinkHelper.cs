/*
 * Forwards each TimeChanged call and its double argument to a single delegate, or ignores the call
 * when none is assigned. The cookie starts at zero.
 */
namespace TalleFen
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IPlaybackCursorEvents_SinkHelper : _IPlaybackCursorEvents
    {
        public _IPlaybackCursorEvents_TimeChangedEventHandler m_TimeChangedDelegate;
        public int m_dwCookie;

        /// <summary>
        /// The time value is passed on as received, with no range check or conversion.
        /// </summary>
        public void TimeChanged(double time)
        {
            if (this.m_TimeChangedDelegate != null)
            {
                this.m_TimeChangedDelegate(time);
            }
        }

        internal _IPlaybackCursorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_TimeChangedDelegate = null;
        }
    }
}
