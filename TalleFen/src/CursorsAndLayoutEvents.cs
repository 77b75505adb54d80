/*
 * Declares the COM interop types that let managed code receive events from a native component.
 * Three delegate types describe cursor events: a colour change, a deletion and a time change. Five
 * dispatch-only source interfaces cover layout, layout-property, page-property, pane-property and
 * trace-property changes. Each interface has one Changed method at dispatch ID 1 with the same six
 * parameters, and each has a delegate with a matching parameter list, so a handler can be
 * forwarded unchanged. The interfaces differ only in their GUIDs, and the GUID decides which
 * connection point a sink is advised on. Every delegate is marked ComVisible(false), so delegate
 * types are not exposed to COM as types of their own.
 */
namespace TalleFen {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// _IDCursorsEvents_ColorChangedEventHandler のイベント プロキシ クラス
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IDCursorsEvents_ColorChangedEventHandler([System.Runtime.InteropServices.InAttribute()] int lNo, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint newVal);
    
    /// <summary>
    /// _IDCursorsEvents_DeletedEventHandler のイベント プロキシ クラス
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IDCursorsEvents_DeletedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CDCursor pVal);
    
    /// <summary>
    /// _IDCursorsEvents_TimeChangedEventHandler のイベント プロキシ クラス
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IDCursorsEvents_TimeChangedEventHandler([System.Runtime.InteropServices.InAttribute()] int lNo, [System.Runtime.InteropServices.InAttribute()] double newVal);
    
    /// <summary>
    /// _IDLayoutEvents COM ソース インターフェイス
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("999FCA8A-1031-40E4-B353-47BE1C8D4C9D")]
    public interface _IDLayoutEvents {
        
        /// <summary>
        /// The native component raises this event through IDispatch::Invoke with dispatch ID 1, not
        /// through a vtable slot, so this value must match the ID in the type library. With any
        /// other ID the call does not reach this method and no handler runs. InternalCall means
        /// there is no managed body here, and the runtime routes the call. Arguments are matched by
        /// position, so the six parameters must keep this order and these types. The
        /// _IDLayoutEvents_ChangedEventHandler delegate must keep the same list so a handler can be
        /// forwarded without conversion. The interface GUID is the ID of the connection point the
        /// sink is advised on, and TypeLibType FDispatchable marks the interface as dispatchable. Changing
        /// either one breaks event hookup.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Changed(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispOrigin, 
                    [System.Runtime.InteropServices.InAttribute()] LayoutEventSourceType source, 
                    [System.Runtime.InteropServices.InAttribute()] LayoutEventChangedType Changed, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispParam1, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispParam2, 
                    [System.Runtime.InteropServices.InAttribute()] EventChangedMask lParam3);
    }
    
    /// <summary>
    /// _IDLayoutEvents_ChangedEventHandler のイベント プロキシ クラス
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IDLayoutEvents_ChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispOrigin, [System.Runtime.InteropServices.InAttribute()] LayoutEventSourceType source, [System.Runtime.InteropServices.InAttribute()] LayoutEventChangedType Changed, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispParam1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispParam2, [System.Runtime.InteropServices.InAttribute()] EventChangedMask lParam3);
    
    /// <summary>
    /// _IDLayoutPropEvents COM ソース インターフェイス
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("999FCA8A-100E-40E4-B353-47BE1C8D4C9D")]
    public interface _IDLayoutPropEvents {
        
        /// <summary>
        /// The dispatch ID and parameter list here match _IDLayoutEvents.Changed exactly, so a sink
        /// cannot tell the two event streams apart by ID or signature. Only the interface GUID,
        /// 999FCA8A-100E-40E4-B353-47BE1C8D4C9D, separates them, because it chooses the connection
        /// point. Advising a sink for this interface on the _IDLayoutEvents connection point, or
        /// the reverse, therefore delivers the other stream's events to the same method.
        /// _IDLayoutPropEvents_ChangedEventHandler must keep this parameter list in step with the
        /// method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Changed(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispOrigin, 
                    [System.Runtime.InteropServices.InAttribute()] LayoutEventSourceType source, 
                    [System.Runtime.InteropServices.InAttribute()] LayoutEventChangedType Changed, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispParam1, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispParam2, 
                    [System.Runtime.InteropServices.InAttribute()] EventChangedMask lParam3);
    }
    
    /// <summary>
    /// _IDLayoutPropEvents_ChangedEventHandler のイベント プロキシ クラス
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IDLayoutPropEvents_ChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispOrigin, [System.Runtime.InteropServices.InAttribute()] LayoutEventSourceType source, [System.Runtime.InteropServices.InAttribute()] LayoutEventChangedType Changed, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispParam1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispParam2, [System.Runtime.InteropServices.InAttribute()] EventChangedMask lParam3);
    
    /// <summary>
    /// _IDPagePropEvents COM ソース インターフェイス
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("999FCA8A-1014-40E4-B353-47BE1C8D4C9D")]
    public interface _IDPagePropEvents {
        
        /// <summary>
        /// Arguments reach this method by position through IDispatch::Invoke, so parameter names
        /// have no effect on dispatch. Renaming one, such as the parameter called Changed that
        /// shares the method's name, is harmless, but reordering parameters or changing their types
        /// is not. LayoutEventSourceType, LayoutEventChangedType and EventChangedMask are enums and
        /// are marshaled as their underlying integer values. Adding members to those enums leaves
        /// the signature intact, but changing an enum's underlying type changes what is marshaled.
        /// The interface GUID binds this method to the page-property connection point.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Changed(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispOrigin, 
                    [System.Runtime.InteropServices.InAttribute()] LayoutEventSourceType source, 
                    [System.Runtime.InteropServices.InAttribute()] LayoutEventChangedType Changed, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispParam1, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispParam2, 
                    [System.Runtime.InteropServices.InAttribute()] EventChangedMask lParam3);
    }
    
    /// <summary>
    /// _IDPagePropEvents_ChangedEventHandler のイベント プロキシ クラス
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IDPagePropEvents_ChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispOrigin, [System.Runtime.InteropServices.InAttribute()] LayoutEventSourceType source, [System.Runtime.InteropServices.InAttribute()] LayoutEventChangedType Changed, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispParam1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispParam2, [System.Runtime.InteropServices.InAttribute()] EventChangedMask lParam3);
    
    /// <summary>
    /// _IDPanePropEvents COM ソース インターフェイス
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("999FCA8A-101D-40E4-B353-47BE1C8D4C9D")]
    public interface _IDPanePropEvents {
        
        /// <summary>
        /// Every parameter is marked In, so values flow only from the native caller into the
        /// handler. Reassigning an argument inside a handler is not copied back to the native side.
        /// The two object parameters are marshaled as IDispatch. A handler receives them as
        /// runtime-callable wrappers, and calls made through those wrappers go to the native
        /// objects. The pane-property connection point is chosen by this interface's GUID, and
        /// _IDPanePropEvents_ChangedEventHandler mirrors the parameter list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Changed(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispOrigin, 
                    [System.Runtime.InteropServices.InAttribute()] LayoutEventSourceType source, 
                    [System.Runtime.InteropServices.InAttribute()] LayoutEventChangedType Changed, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispParam1, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispParam2, 
                    [System.Runtime.InteropServices.InAttribute()] EventChangedMask lParam3);
    }
    
    /// <summary>
    /// _IDPanePropEvents_ChangedEventHandler のイベント プロキシ クラス
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IDPanePropEvents_ChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispOrigin, [System.Runtime.InteropServices.InAttribute()] LayoutEventSourceType source, [System.Runtime.InteropServices.InAttribute()] LayoutEventChangedType Changed, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispParam1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispParam2, [System.Runtime.InteropServices.InAttribute()] EventChangedMask lParam3);
    
    /// <summary>
    /// _IDTracePropEvents COM ソース インターフェイス
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("999FCA8A-1026-40E4-B353-47BE1C8D4C9D")]
    public interface _IDTracePropEvents {
        
        /// <summary>
        /// All five source interfaces and all five Changed delegates share this exact parameter
        /// list. A single managed method with this signature can therefore be converted to any of
        /// the delegate types and serve as the handler for trace, pane, page, layout and
        /// layout-property events alike. A change to this signature has to be made in every
        /// interface and delegate together, or that shared use stops compiling. This interface's
        /// GUID selects the trace-property connection point.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Changed(
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispOrigin, 
                    [System.Runtime.InteropServices.InAttribute()] LayoutEventSourceType source, 
                    [System.Runtime.InteropServices.InAttribute()] LayoutEventChangedType Changed, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispParam1, 
                    [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispParam2, 
                    [System.Runtime.InteropServices.InAttribute()] EventChangedMask lParam3);
    }
    
    /// <summary>
    /// _IDTracePropEvents_ChangedEventHandler のイベント プロキシ クラス
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IDTracePropEvents_ChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispOrigin, [System.Runtime.InteropServices.InAttribute()] LayoutEventSourceType source, [System.Runtime.InteropServices.InAttribute()] LayoutEventChangedType Changed, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispParam1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object iDispParam2, [System.Runtime.InteropServices.InAttribute()] EventChangedMask lParam3);
}
