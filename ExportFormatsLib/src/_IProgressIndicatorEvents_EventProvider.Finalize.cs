namespace ExportFormatsLib
{
    internal sealed partial class _IProgressIndicatorEvents_EventProvider
    {
        /// <summary>
        /// Non-public, since Dispose looks it up by name among the non-public methods. Unadvises
        /// every sink still registered and releases the connection point; errors are swallowed.
        /// </summary>
        private void Finalize()
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IProgressIndicatorEvents_SinkHelper helper = ((_IProgressIndicatorEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (global::System.Exception)
            {
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
    }
}
