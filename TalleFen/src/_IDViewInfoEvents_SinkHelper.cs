/*
 * Receives three parameterless notifications through _IDViewInfoEvents and forwards each to its
 * own delegate field, so a caller can handle any subset of them. Each method checks only its own
 * delegate, and an unset one turns that notification into a no-op. The cookie field is zeroed and
 * never read here.
 */
namespace TalleFen
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDViewInfoEvents_SinkHelper : _IDViewInfoEvents
    {
        public _IDViewInfoEvents_DataSrcConnectorChangedEventHandler m_DataSrcConnectorChangedDelegate;
        public _IDViewInfoEvents_ModeChangedEventHandler m_ModeChangedDelegate;
        public _IDViewInfoEvents_SubscriptionChangedEventHandler m_SubscriptionChangedDelegate;
        public int m_dwCookie;

        /// <summary>
        /// Without this null check, an event raised before a handler is assigned would throw
        /// NullReferenceException.
        /// </summary>
        public void DataSrcConnectorChanged()
        {
            if (this.m_DataSrcConnectorChangedDelegate != null)
            {
                this.m_DataSrcConnectorChangedDelegate();
            }
        }

        public void ModeChanged()
        {
            if (this.m_ModeChangedDelegate != null)
            {
                this.m_ModeChangedDelegate();
            }
        }

        public void SubscriptionChanged()
        {
            if (this.m_SubscriptionChangedDelegate != null)
            {
                this.m_SubscriptionChangedDelegate();
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the helper.
        /// </summary>
        internal _IDViewInfoEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ModeChangedDelegate = null;
            this.m_DataSrcConnectorChangedDelegate = null;
            this.m_SubscriptionChangedDelegate = null;
        }
    }
}
