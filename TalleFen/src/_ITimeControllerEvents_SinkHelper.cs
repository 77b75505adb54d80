/*
 * Relays _ITimeControllerEvents.Changed, which carries no arguments, to one delegate field and
 * skips the call when that field is null.
 */
namespace TalleFen
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ITimeControllerEvents_SinkHelper : _ITimeControllerEvents
    {
        /// <summary>
        /// The field is public and reassignable, so replacing it swaps out the only handler.
        /// </summary>
        public _ITimeControllerEvents_ChangedEventHandler m_ChangedDelegate;
        public int m_dwCookie;

        public void Changed()
        {
            if (this.m_ChangedDelegate != null)
            {
                this.m_ChangedDelegate();
            }
        }

        internal _ITimeControllerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ChangedDelegate = null;
        }
    }
}
