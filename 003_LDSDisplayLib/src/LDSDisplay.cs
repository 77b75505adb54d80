namespace LDSDisplayLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;



    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IReplayEvents_SinkHelper : _IReplayEvents
    {
        /// <summary>
        /// Connection cookie, 0 until this sink is connected; whoever disconnects the sink needs
        /// this value.
        /// </summary>
        public int m_dwCookie;

        internal _IReplayEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    /// <summary>
    /// FHidden keeps the helper out of type library browsers, and ClassInterfaceType.None exposes
    /// only the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ILDSDisplayEvents_SinkHelper : _ILDSDisplayEvents
    {
        public _ILDSDisplayEvents_ControlNameChangedEventHandler
            m_ControlNameChangedDelegate;
        public int m_dwCookie;

        /// <summary>
        /// The name is passed by reference, so any change the handler makes to it is returned to
        /// the native component.
        /// </summary>
        public void ControlNameChanged(ref string controlName)
        {
            // Events can arrive while no handler is attached; without this check a
            // NullReferenceException would be thrown back into the native caller.
            if (this.m_ControlNameChangedDelegate != null)
            {
                this.m_ControlNameChangedDelegate(ref controlName);
            }
        }

        internal _ILDSDisplayEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ControlNameChangedDelegate = null;
        }
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IPlayBackEvents_SinkHelper : _IPlayBackEvents
    {
        public _IPlayBackEvents_CursorPositionChangedEventHandler
            m_CursorPositionChangedDelegate;
        public int m_dwCookie;

        public void CursorPositionChanged(int cursor, double time)
        {
            if (this.m_CursorPositionChangedDelegate != null)
            {
                this.m_CursorPositionChangedDelegate(cursor, time);
            }
        }

        internal _IPlayBackEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_CursorPositionChangedDelegate = null;
        }
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IAdvancedContainerEvents_SinkHelper :
        _IAdvancedContainerEvents
    {
        public _IAdvancedContainerEvents_DeleteMeEventHandler
            m_DeleteMeDelegate;
        public _IAdvancedContainerEvents_DoContextMenuEventHandler
            m_DoContextMenuDelegate;
        public _IAdvancedContainerEvents_SearchRequestedEventHandler
            m_SearchRequestedDelegate;
        public _IAdvancedContainerEvents_DoCursorTableEventHandler
            m_DoCursorTableDelegate;
        public _IAdvancedContainerEvents_DoDisplaySetupEventHandler
            m_DoDisplaySetupDelegate;
        public int m_dwCookie;

        public void DeleteMe()
        {
            if (this.m_DeleteMeDelegate != null)
            {
                this.m_DeleteMeDelegate();
            }
        }

        /// <summary>
        /// A handler sets handled to true to report that it dealt with the request, and the ref
        /// parameter carries that value back to the component.
        /// </summary>
        public void DoContextMenu(ref bool handled)
        {
            if (this.m_DoContextMenuDelegate != null)
            {
                this.m_DoContextMenuDelegate(ref handled);
            }
        }

        public void SearchRequested()
        {
            if (this.m_SearchRequestedDelegate != null)
            {
                this.m_SearchRequestedDelegate();
            }
        }

        public void DoCursorTable(ref bool handled, CursorTableFlags flags)
        {
            if (this.m_DoCursorTableDelegate != null)
            {
                this.m_DoCursorTableDelegate(ref handled, flags);
            }
        }

        public void DoDisplaySetup(ref bool handled, DisplaySetupFlags flags)
        {
            if (this.m_DoDisplaySetupDelegate != null)
            {
                this.m_DoDisplaySetupDelegate(ref handled, flags);
            }
        }

        internal _IAdvancedContainerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DeleteMeDelegate = null;
            this.m_DoContextMenuDelegate = null;
            this.m_SearchRequestedDelegate = null;
            this.m_DoCursorTableDelegate = null;
            this.m_DoDisplaySetupDelegate = null;
        }
    }

    /// <summary>
    /// The values run 1 to 5 in sequence, so they are alternatives and cannot be combined bitwise.
    /// </summary>
    public enum CursorTableFlags
    {
        CursorTableFlags_Toggle = 1,
        CursorTableFlags_ForceOn = 2,
        CursorTableFlags_ForceOff = 3,
        CursorTableFlags_NewDisplay = 4,
        CursorTableFlags_UpdateValues = 5
    }

    /// <summary>
    /// Each value is a separate bit, so several can be ORed into one argument; without [Flags],
    /// ToString shows such a combination as a plain number.
    /// </summary>
    public enum DisplaySetupFlags
    {
        DisplaySetupFlags_Available = 1,
        DisplaySetupFlags_Trace = 2,
        DisplaySetupFlags_Pane = 4,
        DisplaySetupFlags_Page = 8,
        DisplaySetupFlags_Display = 16
    }

    /// <summary>
    /// The methods of this imported interface are called through vtable slots in declaration order,
    /// so keep the members in this order and keep their DispIds; leave the gaps in the DispId
    /// numbers as they are.
    /// </summary>
    [TypeLibType((short) 0x1040), Guid("B9B99C53-CC1B-4FC5-B843-0967C0A7A248")]
    [ComImport]
    public interface ILDSDisplay
    {
        [MethodImpl(MethodImplOptions.InternalCall),
            DispId(0x10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TalleFen.DPage AddPage();

        /// <summary>
        /// The names arrive as a VARIANT, so the runtime type of the argument decides what the
        /// native side receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall),
            DispId(0x11)]
        void AddDataSources(
            [In, MarshalAs(UnmanagedType.Struct)] object varNames);

        [DispId(0x12),
            MethodImpl(MethodImplOptions.InternalCall)]
        void GetDisplayUTC(out int plYear, out int plYearDay, out double pdTime);

        [MethodImpl(MethodImplOptions.InternalCall),
            DispId(0x13)]
        void GetTraceUTC(
            [In, MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace,
            out int plYear, out int plYearDay, out double pdTime);

        [DispId(0x14),
            MethodImpl(MethodImplOptions.InternalCall)]
        void UnZoom([In] bool bAltZoom);

        [MethodImpl(MethodImplOptions.InternalCall),
            DispId(0x15)]
        void ZoomBack([In] bool bAltZoom);

        [MethodImpl(MethodImplOptions.InternalCall),
            DispId(0x16)]
        void PrintDisplay([In] int hDC,
            [In] TalleFen.tagRECT rcSize);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        void GetViewTime(
            [In] TalleFen.DisplayModeType eView,
            out double dStartTime,
            out double dEndTime);

        [MethodImpl(MethodImplOptions.InternalCall),
            DispId(0x19)]
        double ConvertPixelsToMM(
            [In] double dPixels, [In] bool bXPixels);

        /// <summary>
        /// Inverse of ConvertRelativeTraceTimeToDisplayTime; both take the trace because relative
        /// time is measured against it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall),
            DispId(0x1c)]
        void ConvertDisplayTimeToRelativeTraceTime(
            [In,
                MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace,
            [In] double dDisplayTime, out double pdTime);

        [DispId(0x1d),
            MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertRelativeTraceTimeToDisplayTime(
            [In,
                MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace,
            [In] double pdTime, out double pdDisplayTime);

        /// <summary>
        /// UTC comes back split into a year, a day within that year and a time value.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertDisplayTimeToUTC(
            [In] double dDisplayTime,
            [In] TalleFen.ConvertTimeType eConvertMode,
            out int plYear, out int plYearDay, out double pdTime);

        [MethodImpl(MethodImplOptions.InternalCall),
            DispId(0x1f)]
        void ConvertUTCToDisplayTime(
            [In] int lYear, [In] int lYearDay,
            [In] double pdTime,
            [In] TalleFen.ConvertTimeType eConvertMode,
            out double pdDisplayTime);

        /// <summary>
        /// Both references are marshaled as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall),
            DispId(0x21)]
        void ChangeReference(
            [In, MarshalAs(UnmanagedType.BStr)] string OriginalRef,
            [In, MarshalAs(UnmanagedType.BStr)] string NewRef);

        /// <summary>
        /// The sizes come back as a VARIANT, so the caller must check its actual type before using
        /// it.
        /// </summary>
        [DispId(0x22),
            MethodImpl(MethodImplOptions.InternalCall)]
        void GetIconSizes(
            [MarshalAs(UnmanagedType.Struct)] out object pSizeArray);

        [DispId(0x24),
            MethodImpl(MethodImplOptions.InternalCall)]
        void GetView(
            [In] TalleFen.DisplayModeType eView,
            [MarshalAs(UnmanagedType.Interface)] out TalleFen.IDView pView);

        /// <summary>
        /// C# cannot declare a property that takes arguments, so this parameterised getter appears
        /// as a plain method, and SpecialName marks it as the accessor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25),
            SpecialName]
        double get_AmplitudeFromLocation(
            [In,
                MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace,
            [In] double dLocation);
    }

    [TypeLibType((short) 0x1040), ComImport, Guid("999FCA8A-000E-40E4-B353-47BE1C8D4C9D")]
    public interface IPlayBack
    {
        [TypeLibFunc((short) 0x40),
            DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void SetCursor([In] int lCursor, [In] double dTime);
    }
}
