/*
 * Declares the managed view of a COM display control and the connection-point events it raises.
 * The CoClass attribute on LDSDisplay lets callers write new LDSDisplay(), which creates
 * LDSDisplayClass from its CLSID and hands back the interface. Calls on the class's extern methods
 * go to the COM object, matched by DispId on dispatch interfaces. Events run the other way: the
 * object calls a method on a source dispinterface, and each _Event interface's ComEventInterface
 * attribute names the provider type that links that source to the delegate events. The delegates
 * are ComVisible(false), so they stay on the managed side.
 */
namespace LDSDisplayLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A dual interface, so Start and Stop can be reached through the vtable or through IDispatch
    /// with DispIds 1 and 2.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("999FCA8A-0011-40E4-B353-47BE1C8D4C9D")]
    public interface IReplay
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Start([In] int lReplaySpeed);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
    }

    /// <summary>
    /// The code gives no IID for this interface, so it is declared without ComImport and Guid;
    /// LDSDisplayClass declares no member for it beyond those of ILDSDisplay, IPlayBack and IReplay.
    /// </summary>
    public interface IAdvancedContainer
    {
    }

    /// <summary>
    /// The interface that callers usually hold. It joins the ILDSDisplay methods with the
    /// ControlNameChanged event, and CoClass maps construction to LDSDisplayClass.
    /// </summary>
    [ComImport, Guid("B9B99C53-CC1B-4FC5-B843-0967C0A7A248"), CoClass(typeof(LDSDisplayClass))]
    public interface LDSDisplay : ILDSDisplay, _ILDSDisplayEvents_Event
    {
    }

    /// <summary>
    /// The ComSourceInterfaces string lists four source interfaces by full name, each ending in a
    /// null character, with an extra null closing the list. FCanCreate and ClassInterfaceType.None
    /// mean the object is created from the GUID and exposes only the interfaces listed here.
    /// </summary>
    [ComImport, ComSourceInterfaces("LDSDisplayLib._ILDSDisplayEvents\0LDSDisplayLib._IAdvancedContainerEvents\0LDSDisplayLib._IPlayBackEvents\0LDSDisplayLib._IReplayEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("AA303D4D-808F-4EA3-9EA1-A7B30787891B")]
    public class LDSDisplayClass : ILDSDisplay, LDSDisplay, _ILDSDisplayEvents_Event, IPlayBack, IReplay, IAdvancedContainer, _IAdvancedContainerEvents_Event, _IPlayBackEvents_Event, _IReplayEvents_Event
    {
        /// <summary>
        /// The new page comes back as a COM interface pointer that the runtime wraps, not as a
        /// copy.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern TalleFen.DPage AddPage();
        /// <summary>
        /// The object parameter is marshalled as a VARIANT, so whatever the caller passes must be
        /// convertible to one.
        /// </summary>
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddDataSources([In, MarshalAs(UnmanagedType.Struct)] object varNames);
        /// <summary>
        /// The time comes back in three out values: a year, a day number within that year, and a
        /// double time. GetTraceUTC and the ConvertDisplayTime methods use the same split.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDisplayUTC(out int plYear, out int plYearDay, out double pdTime);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetTraceUTC([In, MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, out int plYear, out int plYearDay, out double pdTime);
        /// <summary>
        /// DispId 20 is decimal, equal to 0x14, and continues the hex run before it. DispId 30
        /// further down equals 0x1e in the same way.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnZoom([In] bool bAltZoom);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ZoomBack([In] bool bAltZoom);
        /// <summary>
        /// The device context handle is passed as a 32-bit int, and the rectangle is passed by
        /// value as the struct.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrintDisplay([In] int hDC, [In] TalleFen.tagRECT rcSize);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        public virtual extern void GetViewTime([In] TalleFen.DisplayModeType eView, out double dStartTime, out double dEndTime);
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double ConvertPixelsToMM([In] double dPixels, [In] bool bXPixels);
        /// <summary>
        /// This method and the one after it form a pair. One maps display time to the given trace's
        /// relative time, and the other maps it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        public virtual extern void ConvertDisplayTimeToRelativeTraceTime([In, MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, [In] double dDisplayTime, out double pdTime);
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertRelativeTraceTimeToDisplayTime([In, MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, [In] double pdTime, out double pdDisplayTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern void ConvertDisplayTimeToUTC([In] double dDisplayTime, [In] TalleFen.ConvertTimeType eConvertMode, out int plYear, out int plYearDay, out double pdTime);
        /// <summary>
        /// Takes the same year, day-of-year and time split that ConvertDisplayTimeToUTC returns,
        /// with the same ConvertTimeType mode.
        /// </summary>
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ConvertUTCToDisplayTime([In] int lYear, [In] int lYearDay, [In] double pdTime, [In] TalleFen.ConvertTimeType eConvertMode, out double pdDisplayTime);
        /// <summary>
        /// Both references cross as BSTRs, so the runtime allocates and frees the native strings
        /// around the call.
        /// </summary>
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ChangeReference([In, MarshalAs(UnmanagedType.BStr)] string OriginalRef, [In, MarshalAs(UnmanagedType.BStr)] string NewRef);
        /// <summary>
        /// The sizes come back in a VARIANT that is unboxed to an object. The caller must cast it
        /// to the shape it expects.
        /// </summary>
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetIconSizes([MarshalAs(UnmanagedType.Struct)] out object pSizeArray);
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetView([In] TalleFen.DisplayModeType eView, [MarshalAs(UnmanagedType.Interface)] out TalleFen.IDView pView);
        /// <summary>
        /// SpecialName marks this as the getter of a property that takes parameters. C# cannot
        /// declare such a property, so it shows up as a plain method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x25)]
        public virtual extern double get_AmplitudeFromLocation([In, MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, [In] double dLocation);
        /// <summary>
        /// SetCursor carries no DispId, so it is bound through the class interface alone;
        /// TypeLibFunc FHidden keeps the flag from the type library and does not change how the call
        /// is made.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetCursor([In] int lCursor, [In] double dTime);
        /// <summary>
        /// Start and Stop carry no DispId here because they implement IReplay's members, which
        /// already set DispIds 1 and 2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start([In] int lReplaySpeed);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        /// <summary>
        /// These extern events are wired through the event providers named on the _Event
        /// interfaces, not through managed fields. Adding a handler goes through the provider named
        /// in that interface's ComEventInterface attribute.
        /// </summary>
        public virtual extern event _ILDSDisplayEvents_ControlNameChangedEventHandler ControlNameChanged;
        public virtual extern event _IAdvancedContainerEvents_DeleteMeEventHandler DeleteMe;
        public virtual extern event _IAdvancedContainerEvents_DoContextMenuEventHandler DoContextMenu;
        public virtual extern event _IAdvancedContainerEvents_SearchRequestedEventHandler SearchRequested;
        public virtual extern event _IAdvancedContainerEvents_DoCursorTableEventHandler DoCursorTable;
        public virtual extern event _IAdvancedContainerEvents_DoDisplaySetupEventHandler DoDisplaySetup;
        public virtual extern event _IPlayBackEvents_CursorPositionChangedEventHandler CursorPositionChanged;
    }

    /// <summary>
    /// Dispatch-only, so the object raises these by DispId through IDispatch::Invoke, and each
    /// DispId must match the object's numbering.
    /// </summary>
    [ComImport, Guid("999FCA8A-0015-40E4-B353-47BE1C8D4C9D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IAdvancedContainerEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteMe();
        /// <summary>
        /// The bool is passed in and out, so a value a handler sets is returned to the object that
        /// raised the event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void DoContextMenu([In, Out] ref bool pbNeeded);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void SearchRequested();
        /// <summary>
        /// Gives the handler the same in/out flag as DoContextMenu, plus a CursorTableFlags value
        /// that is passed in only.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void DoCursorTable([In, Out] ref bool pbNeeded, [In] CursorTableFlags Flags);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void DoDisplaySetup([In, Out] ref bool pbNeeded, [In] DisplaySetupFlags Flags);
    }

    /// <summary>
    /// Each delegate matches its source method parameter for parameter, including ref and
    /// marshalling, so the provider can forward the call.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAdvancedContainerEvents_DeleteMeEventHandler();

    [ComVisible(false)]
    public delegate void _IAdvancedContainerEvents_DoContextMenuEventHandler([In, Out] ref bool pbNeeded);

    [ComVisible(false)]
    public delegate void _IAdvancedContainerEvents_DoCursorTableEventHandler([In, Out] ref bool pbNeeded, [In] CursorTableFlags Flags);

    [ComVisible(false)]
    public delegate void _IAdvancedContainerEvents_DoDisplaySetupEventHandler([In, Out] ref bool pbNeeded, [In] DisplaySetupFlags Flags);

    [ComVisible(false)]
    public delegate void _IAdvancedContainerEvents_SearchRequestedEventHandler();

    /// <summary>
    /// Turns the five _IAdvancedContainerEvents methods into .NET events. The named provider type
    /// connects them to the object's source interface.
    /// </summary>
    [ComEventInterface(typeof(_IAdvancedContainerEvents), typeof(_IAdvancedContainerEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IAdvancedContainerEvents_Event
    {
        event _IAdvancedContainerEvents_DeleteMeEventHandler DeleteMe;
        event _IAdvancedContainerEvents_DoContextMenuEventHandler DoContextMenu;
        event _IAdvancedContainerEvents_SearchRequestedEventHandler SearchRequested;
        event _IAdvancedContainerEvents_DoCursorTableEventHandler DoCursorTable;
        event _IAdvancedContainerEvents_DoDisplaySetupEventHandler DoDisplaySetup;
    }

    [ComImport, Guid("3E8B5B76-17AF-40DB-A1C2-AAB4750D6D6A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ILDSDisplayEvents
    {
        /// <summary>
        /// The name is passed by ref as a BSTR, so a handler can replace the string, and the new
        /// value goes back to the caller.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void ControlNameChanged([In, Out, MarshalAs(UnmanagedType.BStr)] ref string NewControlName);
    }

    [ComVisible(false)]
    public delegate void _ILDSDisplayEvents_ControlNameChangedEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string NewControlName);

    /// <summary>
    /// Links ControlNameChanged to _ILDSDisplayEvents through the provider named here. LDSDisplay
    /// inherits this interface, so the event can be reached from the creatable interface.
    /// </summary>
    [ComEventInterface(typeof(_ILDSDisplayEvents), typeof(_ILDSDisplayEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ILDSDisplayEvents_Event
    {
        event _ILDSDisplayEvents_ControlNameChangedEventHandler ControlNameChanged;
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("999FCA8A-000F-40E4-B353-47BE1C8D4C9D"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IPlayBackEvents
    {
        /// <summary>
        /// Reports a cursor index and a time, the same pair of values that SetCursor takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void CursorPositionChanged([In] int lCursor, [In] double dTime);
    }

    [ComVisible(false)]
    public delegate void _IPlayBackEvents_CursorPositionChangedEventHandler([In] int lCursor, [In] double dTime);

    /// <summary>
    /// Makes CursorPositionChanged a .NET event backed by the _IPlayBackEvents connection point.
    /// </summary>
    [ComEventInterface(typeof(_IPlayBackEvents), typeof(_IPlayBackEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPlayBackEvents_Event
    {
        event _IPlayBackEvents_CursorPositionChangedEventHandler CursorPositionChanged;
    }

    /// <summary>
    /// A dispinterface without methods; the code gives no IID for it, so it is declared without
    /// ComImport and Guid.
    /// </summary>
    public interface _IReplayEvents
    {
    }

    /// <summary>
    /// Has no events to declare, because _IReplayEvents has no methods. It still pairs that source
    /// interface with its provider, as the other _Event interfaces do.
    /// </summary>
    [ComEventInterface(typeof(_IReplayEvents), typeof(_IReplayEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IReplayEvents_Event
    {
    }
}
