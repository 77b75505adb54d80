/*
 * Relays the parameterless Resized notification from _IResizeContainerEvents to one delegate, and
 * does nothing while that delegate is null.
 */
namespace TalleFen
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IResizeContainerEvents_SinkHelper : _IResizeContainerEvents
    {
        public _IResizeContainerEvents_ResizedEventHandler m_ResizedDelegate;
        public int m_dwCookie;

        public void Resized()
        {
            if (this.m_ResizedDelegate != null)
            {
                this.m_ResizedDelegate();
            }
        }

        /// <summary>
        /// Both fields start at their defaults, so these assignments repeat what the runtime
        /// already does for fields.
        /// </summary>
        internal _IResizeContainerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ResizedDelegate = null;
        }
    }
}
