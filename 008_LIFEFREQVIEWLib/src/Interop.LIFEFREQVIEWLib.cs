/*
 * Wraps a native COM control so managed code can create it, drive it through dispatch calls, and
 * receive its two events. SignalViewerClass is the creatable class, and calls on it or on
 * SignalViewer and _ILifeDisplay reach the control by dispatch ID. ILines and ILine are dual
 * interfaces called through their vtables. Events flow the other way: subscribing to LineRemoved
 * or Initialized makes _ILifeDisplayEvents_EventProvider find the control's connection point,
 * register a new _ILifeDisplayEvents_SinkHelper there, and keep the helper with its cookie in a
 * shared list until the handler is removed. The assembly-wide ComVisible(false) hides types from
 * COM unless a type says otherwise.
 */
[assembly:System.Runtime.InteropServices.ComVisible(false)]

namespace LIFEFREQVIEWLib
{

  #region Definition of delegates

  /// <summary>
  /// These delegate types are the handler shapes for the two events, and ComVisible(false) keeps
  /// them from being exposed to COM.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _ILifeDisplayEvents_InitializedEventHandler();
  /// <summary>
  /// The control passes sInternalName as a BSTR, and the handler receives it as a managed string;
  /// the event provider stores one of these delegates for each LineRemoved subscription.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _ILifeDisplayEvents_LineRemovedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sInternalName);

  #endregion

  #region Declaration of ENUM

  /// <summary>
  /// These numbers are handed to InvokeCommand. Every member has an explicit value, so declaration
  /// order is not numeric order (ID_DISPLAY_ADDANNOTATION is 274 but follows a 292), and any added
  /// or reordered member must keep the existing numbers.
  /// </summary>
  public enum FreqViewMenuCommand
  {
    ID_PANE_AUTOFIXYAXIS = 101,
    ID_DISPLAY_ADDCURSOR = 250,
    ID_DISPLAY_DELETECURSOR = 251,
    ID_DISPLAY_ZOOMOUT = 252,
    ID_DISPLAY_PROPERTY = 255,
    ID_DISPLAY_UNZOOM = 283,
    ID_DISPLAY_GRID_OFF = 289,
    ID_DISPLAY_GRID_HORIZONTAL = 290,
    ID_DISPLAY_GRID_VERTICAL = 291,
    ID_DISPLAY_GRID_HORIZONTALANDVERTICAL = 292,
    ID_DISPLAY_ADDANNOTATION = 274,
    ID_DISPLAY_DELETEANNOTATION = 275,
    ID_DISPLAY_ADDPEAKCURSOR = 277,
    ID_DISPLAY_VIEWMODE_STACKED = 294,
    ID_DISPLAY_VIEWMODE_OVERPLOT = 295,
  }

  /// <summary>
  /// Each member carries an explicit value, so the numbers stay fixed even if members are
  /// reordered.
  /// </summary>
  public enum LifeAxisMode
  {
    FULL = 0,
    AUTO = 1,
    FIX = 2,
  }

  /// <summary>
  /// The explicit values run from 0 to 18 with no gaps, but C# does not check enum casts, so an int
  /// cast to this type can hold a value outside that range.
  /// </summary>
  public enum LifeViewFormat
  {
    MAG = 0,
    DB_MAG = 1,
    LOG_MAG = 2,
    REAL = 3,
    DB_REAL = 4,
    IMAGINARY = 5,
    DB_IMAGINARY = 6,
    PHASE = 7,
    UNWRAP_PHASE = 8,
    POLAR = 9,
    VECTOR = 10,
    ORBIT = 11,
    REAL_IMAGINARY = 12,
    MAG_PHASE = 13,
    DB_MAG_PHASE = 14,
    LOG_MAG_PHASE = 15,
    NORMALIZED = 16,
    FREQ = 17,
    CUMULATIVE = 18,
  }

  #endregion

  #region Declaration of interface/class for IID_SignalViewer

  /// <summary>
  /// Receives events from the control: it implements the source interface, the control calls
  /// LineRemoved or Initialized on it through the connection point, and each call is forwarded to
  /// whichever delegate is set. The event provider creates one helper per subscription and fills in
  /// one delegate, leaving the other null.
  /// </summary>
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public sealed class _ILifeDisplayEvents_SinkHelper: _ILifeDisplayEvents
  {
    /// <summary>
    /// Set by add_LineRemoved after Advise, and compared by remove_LineRemoved to find the helper
    /// to drop.
    /// </summary>
    public _ILifeDisplayEvents_LineRemovedEventHandler m_LineRemovedDelegate;
    public _ILifeDisplayEvents_InitializedEventHandler m_InitializedDelegate;
    /// <summary>
    /// This is the connection cookie returned by Advise, and Unadvise needs it to disconnect
    /// exactly this helper.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// Called by the control. The null check matters for two reasons: a helper made for Initialized
    /// has no LineRemoved delegate, and Advise connects the helper before its delegate is assigned.
    /// </summary>
    public void LineRemoved(string sInternalName)
    {
      if (null!=m_LineRemovedDelegate)
      {
        m_LineRemovedDelegate(sInternalName);
      }
    }
    /// <summary>
    /// Uses the same guard as LineRemoved, so for a helper registered only for LineRemoved an
    /// Initialized call does nothing.
    /// </summary>
    public void Initialized()
    {
      if (null!=m_InitializedDelegate)
      {
        m_InitializedDelegate();
      }
    }
    /// <summary>
    /// Only this assembly can create helpers. Each one starts with cookie 0 and both delegates
    /// null, and the provider fills in the real values after Advise.
    /// </summary>
    internal _ILifeDisplayEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_LineRemovedDelegate = null;
      m_InitializedDelegate = null;
    }
  }

  internal sealed partial class _ILifeDisplayEvents_EventProvider : _ILifeDisplayEvents_Event,System.IDisposable
  {
    /// <summary>
    /// Set by the constructor from the control object; Init asks it for the connection point
    /// whenever the provider has to connect again.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
    /// <summary>
    /// Holds one entry per subscription across both events. It is null before the first add and
    /// again after the last removal, so the remove methods check it before scanning.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    /// <summary>
    /// Null means not connected: the add methods call Init when they see null, and removing the
    /// last sink releases this and sets it back to null.
    /// </summary>
    private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    /// <summary>
    /// Looks up the control's connection point for the GUID built below and starts an empty helper
    /// list. It is called only while m_ConnectionPoint is null, so it runs on the first
    /// subscription and again after the last handler has been removed. If FindConnectionPoint
    /// throws, the list is not created and the pointer stays null, so the next add tries again.
    /// </summary>
    private void Init()
    {
      System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp = null;
      // System.Guid(byte[]) reads its first three fields little-endian from this array and throws
      // unless the array has exactly 16 bytes.
      System.Guid tmpGuid = new System.Guid(new byte[]{0xDB,0x05,0x12,0x0D,0xE8,0x28,0xBE,0x4F,0x8B,0xC0,0xE3,0x58,0x4A,0x6F,0x31,0xDB});
      m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmp);
      m_ConnectionPoint = tmp;
      m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    /// <summary>
    /// Adds a LineRemoved handler by giving it its own sink. The steps are: take the lock, connect
    /// if needed, Advise a new helper, record the cookie and delegate, then keep the helper in the
    /// list. If Advise throws, the helper is never stored and finally still releases the lock.
    /// Adding the same handler twice makes two sinks, so it runs twice per event until it is
    /// removed twice.
    /// </summary>
    public void add_LineRemoved(_ILifeDisplayEvents_LineRemovedEventHandler h)
    {
      // Locks on the provider itself so that adds and removes on different threads cannot
      // interleave their changes to the list and the connection point.
      System.Threading.Monitor.Enter(this);
      try {
        if (null==m_ConnectionPoint)
          Init();
        _ILifeDisplayEvents_SinkHelper esh = new _ILifeDisplayEvents_SinkHelper();
        int cookie = 0;
        // Advise hands the helper to the control and returns the cookie. From this point the
        // control may call the helper, and the helper's null check covers the moment before the
        // delegate is set.
        m_ConnectionPoint.Advise(esh, out cookie);
        esh.m_dwCookie = cookie;
        esh.m_LineRemovedDelegate = h;
        m_aEventSinkHelpers.Add(esh);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Removes the first helper whose LineRemoved delegate equals h (delegate equality compares
    /// target and method), disconnects it with its cookie, and stops. If h is not found, or is
    /// null, nothing changes, because a stored delegate never equals null.
    /// </summary>
    public void remove_LineRemoved(_ILifeDisplayEvents_LineRemovedEventHandler h)
    {
      System.Threading.Monitor.Enter(this);
      try {
        if (null!=m_aEventSinkHelpers)
        {
          // cnt is read before the removal and counts sinks for both events, so a value of 1 means
          // this helper is the last sink of either kind.
          int cnt = m_aEventSinkHelpers.Count;
          for (int index=0;index<cnt;index++)
          {
            _ILifeDisplayEvents_SinkHelper esh = (_ILifeDisplayEvents_SinkHelper)m_aEventSinkHelpers[index];
            if (null!=esh.m_LineRemovedDelegate && esh.m_LineRemovedDelegate.Equals(h))
            {
              // Breaking right after RemoveAt keeps the index loop valid even though the list has
              // shrunk.
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(esh.m_dwCookie);
              // Worked case: with one LineRemoved and one Initialized handler, cnt is 2 on the
              // first removal, so the connection point stays. On the second removal cnt is 1, so
              // the connection point is released and both fields become null, and the next add
              // calls Init again.
              if (1==cnt)
              {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Follows the same path as add_LineRemoved, but the new helper carries only an Initialized
    /// delegate; both kinds of sink share one connection point and one list.
    /// </summary>
    public void add_Initialized(_ILifeDisplayEvents_InitializedEventHandler h)
    {
      System.Threading.Monitor.Enter(this);
      try {
        if (null==m_ConnectionPoint)
          Init();
        _ILifeDisplayEvents_SinkHelper esh = new _ILifeDisplayEvents_SinkHelper();
        int cookie = 0;
        m_ConnectionPoint.Advise(esh, out cookie);
        esh.m_dwCookie = cookie;
        esh.m_InitializedDelegate = h;
        m_aEventSinkHelpers.Add(esh);
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// Mirrors remove_LineRemoved for Initialized handlers and matches only helpers whose
    /// Initialized delegate is set. It tears down the connection in the same way once the shared
    /// list held a single sink.
    /// </summary>
    public void remove_Initialized(_ILifeDisplayEvents_InitializedEventHandler h)
    {
      System.Threading.Monitor.Enter(this);
      try {
        if (null!=m_aEventSinkHelpers)
        {
          // This count also includes LineRemoved sinks, so teardown happens only when no sink of
          // either kind remains.
          int cnt = m_aEventSinkHelpers.Count;
          for (int index=0;index<cnt;index++)
          {
            _ILifeDisplayEvents_SinkHelper esh = (_ILifeDisplayEvents_SinkHelper)m_aEventSinkHelpers[index];
            if (null!=esh.m_InitializedDelegate && esh.m_InitializedDelegate.Equals(h))
            {
              m_aEventSinkHelpers.RemoveAt(index);
              m_ConnectionPoint.Unadvise(esh.m_dwCookie);
              if (1==cnt)
              {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
      finally {
        System.Threading.Monitor.Exit(this);
      }
    }
    /// <summary>
    /// The cast throws InvalidCastException at construction if the object lacks
    /// IConnectionPointContainer. The connection point itself is looked up only on the first add.
    /// </summary>
    public _ILifeDisplayEvents_EventProvider(object container)
    {
      m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
    }
    public void Dispose()
    {
      Finalize();
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// This is the control's dispatch interface. Because it is InterfaceIsIDispatch, every call goes
  /// through IDispatch using each member's DispId, so the IDs, not the member order, must match the
  /// control. PreserveSig keeps each signature as declared, so the int result comes back to the
  /// caller instead of becoming an exception.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  [System.Runtime.InteropServices.Guid("08A6D8D3-4964-4685-BC04-04785E2AB170")]
  [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  public interface _ILifeDisplay
  {
    [System.Runtime.InteropServices.DispId(1)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    int InstallSignal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SigName);
    [System.Runtime.InteropServices.DispId(2)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    int UninstallSignal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SigName);
    [System.Runtime.InteropServices.DispId(3)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    int UpdateSignalData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SigName);
    /// <summary>
    /// Width and height are unsigned, so negative sizes cannot be passed.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    int SaveMetafile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFileName, uint Width, uint height);
    /// <summary>
    /// The handle is an OLE_HANDLE alias carried as int, and bytelength is passed by reference so
    /// the control can both read it and update it.
    /// </summary>
    [System.Runtime.InteropServices.DispId(5)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    int QueryMetaData([System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int global, uint Width, uint height, ref uint bytelength);
    [System.Runtime.InteropServices.DispId(6)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    int ScaleX(int scale);
    [System.Runtime.InteropServices.DispId(7)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    int ScaleY(int scale);
    [System.Runtime.InteropServices.DispId(8)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    int SetCursorPosition(uint offset);
    /// <summary>
    /// The command travels as its number, so any int cast to FreqViewMenuCommand reaches the
    /// control unchecked.
    /// </summary>
    [System.Runtime.InteropServices.DispId(9)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    int InvokeCommand(LIFEFREQVIEWLib.FreqViewMenuCommand command);
    [System.Runtime.InteropServices.DispId(10)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    int MoveViewOrgVertical(int scale);
    [System.Runtime.InteropServices.DispId(11)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    int MoveViewOrgHorizontal(int scale);
    [System.Runtime.InteropServices.DispId(12)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    int MoveCursorByDelta(int lDelta);
    [System.Runtime.InteropServices.DispId(13)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    int SaveCursorSpace(int lDelta);
    /// <summary>
    /// -552 is the standard dispatch ID for a control's about box.
    /// </summary>
    [System.Runtime.InteropServices.DispId(-552)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    void AboutBox();
  }

  /// <summary>
  /// This is the outgoing interface the control calls back on. The sink helpers implement it, so
  /// DispIds 1 and 2 here decide which helper method each fired event reaches.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
  [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  [System.Runtime.InteropServices.Guid("0D1205DB-28E8-4FBE-8BC0-E3584A6F31DB")]
  public interface _ILifeDisplayEvents
  {
    [System.Runtime.InteropServices.DispId(1)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    void LineRemoved([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sInternalName);
    [System.Runtime.InteropServices.DispId(2)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    void Initialized();
  }

  /// <summary>
  /// Gives managed code an event view of the source interface. Because ComEventInterface names the
  /// provider type, subscribing to LineRemoved or Initialized on the control object makes the
  /// runtime create a _ILifeDisplayEvents_EventProvider for that object. The runtime then routes
  /// each add and remove to the provider's add_ and remove_ methods.
  /// </summary>
  [System.Runtime.InteropServices.ComEventInterface(typeof(_ILifeDisplayEvents), typeof(_ILifeDisplayEvents_EventProvider))]
  [System.Runtime.InteropServices.ComVisible(false)]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public interface _ILifeDisplayEvents_Event
  {
    event _ILifeDisplayEvents_LineRemovedEventHandler LineRemoved;
    event _ILifeDisplayEvents_InitializedEventHandler Initialized;
  }

  /// <summary>
  /// Carries the same GUID as _ILifeDisplay and names SignalViewerClass as its coclass, so new
  /// SignalViewer() in C# creates the control and returns this interface.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.CoClass(typeof(SignalViewerClass))]
  [System.Runtime.InteropServices.Guid("08A6D8D3-4964-4685-BC04-04785E2AB170")]
  public interface SignalViewer: _ILifeDisplay
  {
  }

  /// <summary>
  /// This creatable control class makes the COM object when it is constructed. ComSourceInterfaces
  /// lists event interfaces as a null-separated string ending in a double null, which ties this
  /// class's events to _ILifeDisplayEvents. The extern members have no managed body; the runtime
  /// forwards each one to the COM object using the same DispIds as _ILifeDisplay.
  /// </summary>
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.ComSourceInterfaces("LIFEFREQVIEWLib._ILifeDisplayEvents\0\0")]
  [System.Runtime.InteropServices.Guid("789F3FDB-A7FD-497D-8B6F-F37186FF2684")]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate
| System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
  [System.Runtime.InteropServices.ComImport]
  public class SignalViewerClass : _ILifeDisplay, SignalViewer, _ILifeDisplayEvents_Event
  {
    [System.Runtime.InteropServices.DispId(1)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    public virtual extern int InstallSignal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SigName);
    [System.Runtime.InteropServices.DispId(2)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    public virtual extern int UninstallSignal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SigName);
    [System.Runtime.InteropServices.DispId(3)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    public virtual extern int UpdateSignalData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SigName);
    [System.Runtime.InteropServices.DispId(4)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    public virtual extern int SaveMetafile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFileName, uint Width, uint height);
    [System.Runtime.InteropServices.DispId(5)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    public virtual extern int QueryMetaData([System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")] int global, uint Width, uint height, ref uint bytelength);
    [System.Runtime.InteropServices.DispId(6)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    public virtual extern int ScaleX(int scale);
    [System.Runtime.InteropServices.DispId(7)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    public virtual extern int ScaleY(int scale);
    [System.Runtime.InteropServices.DispId(8)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    public virtual extern int SetCursorPosition(uint offset);
    [System.Runtime.InteropServices.DispId(9)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    public virtual extern int InvokeCommand(LIFEFREQVIEWLib.FreqViewMenuCommand command);
    [System.Runtime.InteropServices.DispId(10)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    public virtual extern int MoveViewOrgVertical(int scale);
    [System.Runtime.InteropServices.DispId(11)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    public virtual extern int MoveViewOrgHorizontal(int scale);
    [System.Runtime.InteropServices.DispId(12)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    public virtual extern int MoveCursorByDelta(int lDelta);
    [System.Runtime.InteropServices.DispId(13)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    public virtual extern int SaveCursorSpace(int lDelta);
    [System.Runtime.InteropServices.DispId(-552)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [System.Runtime.InteropServices.PreserveSig]
    public virtual extern void AboutBox();
    /// <summary>
    /// Subscribing here goes through the event provider, so each added handler becomes one
    /// connection point sink on the control.
    /// </summary>
    public virtual extern event _ILifeDisplayEvents_LineRemovedEventHandler LineRemoved;
    public virtual extern event _ILifeDisplayEvents_InitializedEventHandler Initialized;
  }

  /// <summary>
  /// This is a dual interface for one line. With FDual and no InterfaceType attribute, the runtime
  /// calls it through its vtable, so member order must match the native layout. Without
  /// PreserveSig, a failing HRESULT becomes an exception.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
  [System.Runtime.InteropServices.Guid("67C2ADF8-41E6-4595-95A8-AC571A4AB117")]
  public interface ILine
  {
    [System.Runtime.InteropServices.DispId(1)]
    string Name {
      [System.Runtime.InteropServices.DispId(1)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
        MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
      get;
    }
    [System.Runtime.InteropServices.DispId(2)]
    uint Width {
      [System.Runtime.InteropServices.DispId(2)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
        MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
      get;
      [System.Runtime.InteropServices.DispId(2)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
        MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
      [param: System.Runtime.InteropServices.In]
      set;
    }
    /// <summary>
    /// The colour travels as an OLE_COLOR alias carried as a 32-bit unsigned value.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    [System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
    uint Color {
      [System.Runtime.InteropServices.DispId(3)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
        MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
      [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
      get;
      [System.Runtime.InteropServices.DispId(3)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
        MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
      [param: System.Runtime.InteropServices.In]
      [param: System.Runtime.InteropServices.ComAliasName("stdole.OLE_COLOR")]
      set;
    }
    [System.Runtime.InteropServices.DispId(4)]
    bool OverrideColor {
      [System.Runtime.InteropServices.DispId(4)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
        MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
      get;
      [System.Runtime.InteropServices.DispId(4)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
        MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
      [param: System.Runtime.InteropServices.In]
      set;
    }
  }

  /// <summary>
  /// This is a dual collection of lines. The indexer has DispId 0, the default member, so
  /// late-bound callers can index the object directly. NameOrIndex crosses as a VARIANT
  /// (UnmanagedType.Struct on object), so either a string or an integer can be passed.
  /// </summary>
  [System.Runtime.InteropServices.ComImport]
  [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
  [System.Runtime.InteropServices.Guid("D6BC48CD-106F-4CFB-830B-C145E38622B2")]
  public interface ILines
  {
    [System.Runtime.InteropServices.DispId(0)]
    LIFEFREQVIEWLib.ILine this[[System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object NameOrIndex] {
      [System.Runtime.InteropServices.DispId(0)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      get;
    }
    /// <summary>
    /// Count's DispId is 4 even though it is declared second. Late-bound calls use the DispIds and
    /// vtable calls use declaration order, so changing one without the other breaks one of the two
    /// call paths.
    /// </summary>
    [System.Runtime.InteropServices.DispId(4)]
    uint Count {
      [System.Runtime.InteropServices.DispId(4)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
        MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
      get;
    }
    /// <summary>
    /// Returns the ILine created for Name; as with the other members here, a failing HRESULT
    /// surfaces as an exception rather than a return code.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    LIFEFREQVIEWLib.ILine AddLine([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    [System.Runtime.InteropServices.DispId(2)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    void RemoveLine([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
    /// <summary>
    /// Takes no arguments and returns nothing, so failure can only show up as an exception.
    /// </summary>
    [System.Runtime.InteropServices.DispId(3)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall,
      MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
    void RemoveAll();
  }

  #endregion

}
