namespace LIFEFREQVIEWLib
{
  internal sealed partial class _ILifeDisplayEvents_EventProvider
  {
    event _ILifeDisplayEvents_LineRemovedEventHandler _ILifeDisplayEvents_Event.LineRemoved
    {
      add { add_LineRemoved(value); }
      remove { remove_LineRemoved(value); }
    }
    event _ILifeDisplayEvents_InitializedEventHandler _ILifeDisplayEvents_Event.Initialized
    {
      add { add_Initialized(value); }
      remove { remove_Initialized(value); }
    }
    /// <summary>
    /// Unadvises every helper still in the list and releases the connection point. Errors are
    /// swallowed, as the object may already be gone.
    /// </summary>
    public void Finalize()
    {
      System.Threading.Monitor.Enter(this);
      try {
        if (null!=m_ConnectionPoint)
        {
          int cnt = m_aEventSinkHelpers.Count;
          for (int index=0;index<cnt;index++)
          {
            _ILifeDisplayEvents_SinkHelper esh = (_ILifeDisplayEvents_SinkHelper)m_aEventSinkHelpers[index];
            m_ConnectionPoint.Unadvise(esh.m_dwCookie);
          }
          System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
        }
      }
      catch (System.Exception) {
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
  }
}
