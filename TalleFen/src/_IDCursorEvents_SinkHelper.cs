/*
 * Implements the COM _IDCursorEvents source interface, so that a connection point can call it.
 * _IDCursorEvents_EventProvider advises one helper per added handler, stores the returned cookie
 * in it, and finds it again by delegate equality on removal.
 */
namespace TalleFen
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Forwards the cursor's time and color notifications to the one handler its provider set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IDCursorEvents_SinkHelper : _IDCursorEvents
    {
        public _IDCursorEvents_TimeChangedEventHandler m_TimeChangedDelegate;
        public _IDCursorEvents_ColorChangedEventHandler m_ColorChangedDelegate;
        /// <summary>
        /// This stays zero until the provider stores the cookie from Advise. Finalize and the
        /// remove_ methods pass it to Unadvise.
        /// </summary>
        public int m_dwCookie;

        public void TimeChanged(double time, CDCursor pThis)
        {
            // A helper made for ColorChanged leaves this field null, so TimeChanged calls on that
            // helper do nothing.
            if (this.m_TimeChangedDelegate != null)
            {
                this.m_TimeChangedDelegate(time, pThis);
            }
        }

        public void ColorChanged(uint Color, CDCursor pThis)
        {
            if (this.m_ColorChangedDelegate != null)
            {
                this.m_ColorChangedDelegate(Color, pThis);
            }
        }

        internal _IDCursorEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_TimeChangedDelegate = null;
            this.m_ColorChangedDelegate = null;
        }
    }
}
