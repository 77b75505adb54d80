/*
 * Wraps the COM dispatch callback Finished(bool) from _IReportingEvents as a .NET event, with
 * missing-XML-comment warnings turned off. _IReportingEvents_SinkHelper implements the callback
 * and passes the aborted flag to the delegate in its public field, if one is set.
 * _IReportingEvents_Event declares the managed Finished event using the same delegate type.
 */
#pragma warning disable 1591

namespace ixriLix
{
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8A9664CF-98A1-4223-9004-1B9AAD18A07C")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IReportingEvents
    {
        /// <summary>
        /// Dispatch id 1 is how IDispatch callers reach Finished, and InternalCall means no managed
        /// body is supplied.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Finished([System.Runtime.InteropServices.In] bool bAborted);
    }

    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IReportingEvents_SinkHelper : _IReportingEvents
    {
        public _IReportingEvents_FinishedEventHandler m_FinishedDelegate;
        /// <summary>
        /// Starts at zero in the constructor.
        /// </summary>
        public int m_dwCookie;

        internal _IReportingEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_FinishedDelegate = null;
        }

        public void Finished(bool bAborted)
        {
            // When no handler is set, the callback returns silently instead of throwing.
            if (m_FinishedDelegate != null)
            {
                m_FinishedDelegate(bAborted);
            }
        }
    }
    
    /// <summary>
    /// Pairs this event interface with the source interface and _IReportingEvents_EventProvider,
    /// which handle adding and removing handlers for Finished.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IReportingEvents), typeof(_IReportingEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _IReportingEvents_Event
    {
        event _IReportingEvents_FinishedEventHandler Finished;
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IReportingEvents_FinishedEventHandler([System.Runtime.InteropServices.In] bool bAborted);
}
