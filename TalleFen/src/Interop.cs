/*
 * Turns incoming calls on five event interfaces into .NET delegate calls. Each sealed sink class
 * implements one interface. Each interface method checks its matching public delegate field and
 * calls it with the same arguments when it is set, so a method with no handler does nothing. The
 * internal constructors leave every handler null and the cookie at zero, so the owning code must
 * assign handlers after construction. The sinks share no state; each instance keeps its own
 * handlers and a cookie that none of these classes reads.
 */
namespace TalleFen {
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops a class interface from being exposed to COM, so callers reach
    /// the sink only through the event interface it implements. FHidden marks the type as hidden in
    /// a type library.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IZoomObjectEvents_SinkHelper : _IZoomObjectEvents {
        
        /// <summary>
        /// These handlers are public so the owning code can set or clear them directly; a null
        /// value makes the matching event method a no-op.
        /// </summary>
        public _IZoomObjectEvents_ChangedEventHandler m_ChangedDelegate;
        
        public _IZoomObjectEvents_NewZoomEventHandler m_NewZoomDelegate;
        
        public _IZoomObjectEvents_NewTempZoomEventHandler m_NewTempZoomDelegate;
        
        /// <summary>
        /// The cookie starts at zero, and none of these classes reads or changes it afterwards, so
        /// its meaning depends entirely on the code that assigns it.
        /// </summary>
        public int m_dwCookie;

        public void Changed() {
            if (this.m_ChangedDelegate != null) {
                this.m_ChangedDelegate();
            }
        }

        /// <summary>
        /// The zoom value is passed to the handler unchanged, with no range check.
        /// </summary>
        public void NewZoom(int zoom) {
            if (this.m_NewZoomDelegate != null) {
                this.m_NewZoomDelegate(zoom);
            }
        }

        public void NewTempZoom() {
            if (this.m_NewTempZoomDelegate != null) {
                this.m_NewTempZoomDelegate();
            }
        }
        
        /// <summary>
        /// Only code in this assembly can create a sink, because the constructor is internal. The
        /// explicit assignments restate the fields' default values.
        /// </summary>
        internal _IZoomObjectEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ChangedDelegate = null;
            this.m_NewZoomDelegate = null;
            this.m_NewTempZoomDelegate = null;
        }
    }
    
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ITraceMarkersEvents_SinkHelper : _ITraceMarkersEvents {
        
        public _ITraceMarkersEvents_LocationChangedEventHandler m_LocationChangedDelegate;

        public _ITraceMarkersEvents_TraceMarkersChangedEventHandler m_TraceMarkersChangedDelegate;
        
        public int m_dwCookie;

        /// <summary>
        /// The marker reference is forwarded as received, including a null reference.
        /// </summary>
        public void LocationChanged(TraceMarker marker) {
            if (this.m_LocationChangedDelegate != null) {
                this.m_LocationChangedDelegate(marker);
            }
        }

        public void TraceMarkersChanged() {
            if (this.m_TraceMarkersChangedDelegate != null) {
                this.m_TraceMarkersChangedDelegate();
            }
        }
        
        internal _ITraceMarkersEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_LocationChangedDelegate = null;
            this.m_TraceMarkersChangedDelegate = null;
        }
    }
    
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IDisplayConverterEvents_SinkHelper : _IDisplayConverterEvents {
        
        /// <summary>
        /// This works like Changed on the zoom sink, but it uses its own interface and delegate
        /// type, so a handler set on one sink does not fire for the other.
        /// </summary>
        public _IDisplayConverterEvents_ChangedEventHandler m_ChangedDelegate;
        
        public int m_dwCookie;

        public void Changed() {
            if (this.m_ChangedDelegate != null) {
                this.m_ChangedDelegate();
            }
        }
        
        internal _IDisplayConverterEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ChangedDelegate = null;
        }
    }
    
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IDCursorsEvents_SinkHelper : _IDCursorsEvents {
        
        /// <summary>
        /// These five handlers are independent: each event method consults only its own field, and
        /// setting one leaves the others untouched.
        /// </summary>
        public _IDCursorsEvents_AddedEventHandler m_AddedDelegate;
        
        public _IDCursorsEvents_DeletedEventHandler m_DeletedDelegate;
        
        public _IDCursorsEvents_TimeChangedEventHandler m_TimeChangedDelegate;

        public _IDCursorsEvents_ColorChangedEventHandler m_ColorChangedDelegate;

        public _IDCursorsEvents_ActiveChangedEventHandler m_ActiveChangedDelegate;
        
        public int m_dwCookie;

        public void Added(CDCursor cursor) {
            if (this.m_AddedDelegate != null) {
                this.m_AddedDelegate(cursor);
            }
        }

        public void Deleted(CDCursor cursor) {
            if (this.m_DeletedDelegate != null) {
                this.m_DeletedDelegate(cursor);
            }
        }

        /// <summary>
        /// Cursors are identified here by index rather than by object, and both the index and the
        /// time are forwarded without validation.
        /// </summary>
        public void TimeChanged(int cursorIndex, double time) {
            if (this.m_TimeChangedDelegate != null) {
                this.m_TimeChangedDelegate(cursorIndex, time);
            }
        }

        /// <summary>
        /// The color arrives as an unsigned 32-bit value and is passed on unchanged; nothing here
        /// splits it into channels.
        /// </summary>
        public void ColorChanged(int cursorIndex, uint color) {
            if (this.m_ColorChangedDelegate != null) {
                this.m_ColorChangedDelegate(cursorIndex, color);
            }
        }

        public void ActiveChanged(int cursorIndex) {
            if (this.m_ActiveChangedDelegate != null) {
                this.m_ActiveChangedDelegate(cursorIndex);
            }
        }
        
        internal _IDCursorsEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_AddedDelegate = null;
            this.m_DeletedDelegate = null;
            this.m_TimeChangedDelegate = null;
            this.m_ColorChangedDelegate = null;
            this.m_ActiveChangedDelegate = null;
        }
    }
    
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IHCursorEvents_SinkHelper : _IHCursorEvents {
        
        public _IHCursorEvents_LocationChangedEventHandler m_LocationChangedDelegate;
        
        public _IHCursorEvents_ColorChangedEventHandler m_ColorChangedDelegate;
        
        public int m_dwCookie;

        /// <summary>
        /// Unlike the index-based cursor events above, these events carry the cursor object itself.
        /// The new value comes first and the cursor second, matching the handler's parameter order.
        /// </summary>
        public void LocationChanged(double location, HCursor cursor) {
            if (this.m_LocationChangedDelegate != null) {
                this.m_LocationChangedDelegate(location, cursor);
            }
        }

        public void ColorChanged(uint color, HCursor cursor) {
            if (this.m_ColorChangedDelegate != null) {
                this.m_ColorChangedDelegate(color, cursor);
            }
        }
        
        internal _IHCursorEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_LocationChangedDelegate = null;
            this.m_ColorChangedDelegate = null;
        }
    }
}
