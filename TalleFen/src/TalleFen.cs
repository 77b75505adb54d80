/*
 * Declares managed proxies for a set of COM classes: a cursor and a cursor collection, a data
 * collector, a time-to-text converter, a resizable pane container, a time controller, a zoom
 * object, and layout, page and page-collection objects. Each class is ComImport, so `new` creates
 * the native object through the class's Guid, and each extern member forwards through the runtime.
 * The runtime converts arguments as their MarshalAs attributes say and turns a failing HRESULT
 * into an exception. Events are wired through the source interfaces named in ComSourceInterfaces.
 * Most classes share a Save/Load pair taking an IUnknown, and the two collection classes expose a
 * standard enumerator so foreach works.
 */
namespace TalleFen {
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The ComSourceInterfaces string lists source interface names separated by a single NUL and
    /// ends with a double NUL. The runtime parses it to find the connection points it hooks when a
    /// handler is added to an event.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("999FCA8A-1004-40E4-B353-47BE1C8D4C9D")]
    [ComSourceInterfaces("TalleFen._IDCursorEvents\0TalleFen._IPlaybackCursorEvents\0\0")]
    // _IPlaybackCursorEvents_Event is left out: both source interfaces have TimeChanged, and C# cannot give a ComImport class two events of one name.
    public class CDCursorClass : IDCursor, CDCursor, _IDCursorEvents_Event, IPlaybackCursor {
        
        /// <summary>
        /// The DispId matters only to late-bound IDispatch callers. Early-bound calls go through
        /// the implemented interface, so renumbering would break only late-bound use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Update();
        
        /// <summary>
        /// Marshaling the argument as IUnknown means any object compiles here. A managed object
        /// crosses through a COM-callable wrapper, and a failing HRESULT from the native side
        /// surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        
        /// <summary>
        /// Takes the same IUnknown-marshaled argument as Save, under its own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        
        /// <summary>
        /// Implemented explicitly, so time is reachable only through an IPlaybackCursor reference;
        /// code holding a CDCursorClass variable must cast before reading or writing it.
        /// </summary>
        extern double IPlaybackCursor.time {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter's value is marked in-only, so nothing is copied back after the call.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// Adding a handler here connects to the _IDCursorEvents source only, because only that
        /// event interface is implemented on this class.
        /// </summary>
        public virtual extern event _IDCursorEvents_TimeChangedEventHandler TimeChanged;
        
        public virtual extern event _IDCursorEvents_ColorChangedEventHandler ColorChanged;
    }
    
    /// <summary>
    /// A cursor collection whose per-item properties (time, Color, Show) are addressed by an
    /// integer item number rather than by a cursor reference.
    /// </summary>
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("999FCA8A-1007-40E4-B353-47BE1C8D4C9D")]
    [ComSourceInterfaces("TalleFen._IDCursorsEvents\0\0")]
    public class CDCursorsClass : IDCursors, CDCursors, _IDCursorsEvents_Event, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which is what lets foreach walk this object. Restricted
        /// and Hidden keep the member out of type-library browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The new cursor comes back through an out parameter, because the method's own return slot
        /// carries the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface)] out CDCursor pVal);
        
        /// <summary>
        /// Removes by cursor reference; DeleteIndex below removes by integer position instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void Delete([In()] [MarshalAs(UnmanagedType.Interface)] CDCursor pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void DeleteIndex([In()] int lVal);
        
        /// <summary>
        /// time is an indexed property. C# cannot declare a named indexed property, so its getter
        /// and setter appear as SpecialName methods that share DispId 5, forming one dispatch
        /// property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(5)]
        public virtual extern double get_time([In()] int itemNo);
        
        /// <summary>
        /// The index comes first and the value last, matching the dispatch property-put convention
        /// where the new value is the final argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(5)]
        public virtual extern void set_time([In()] int itemNo, [In()] double pVal);
        
        /// <summary>
        /// OLE_COLOR crosses as a uint, and ComAliasName records only the type-library name. For a
        /// plain RGB color the low byte is red, so pure red is 0x000000FF and pure blue is
        /// 0x00FF0000.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(6)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        public virtual extern uint get_Color([In()] int itemNo);
        
        /// <summary>
        /// Takes a color in the same uint encoding that get_Color returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(6)]
        public virtual extern void set_Color([In()] int itemNo, [In()] [ComAliasName("stdole.OLE_COLOR")] uint pVal);
        
        /// <summary>
        /// Save and Load here use DispIds 10 and 11, which differ from the cursor class; late-bound
        /// callers must use this class's own numbers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        
        /// <summary>
        /// Pairs with get_Show under DispId 13. In COM interop a bool crosses as a VARIANT_BOOL by
        /// default, so true reaches the native side as -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(13)]
        public virtual extern void set_Show([In()] int itemNo, [In()] bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(13)]
        public virtual extern bool get_Show([In()] int itemNo);
        
        /// <summary>
        /// Added and Deleted, like the other events here, are hooked through the _IDCursorsEvents
        /// source when the first handler is attached.
        /// </summary>
        public virtual extern event _IDCursorsEvents_AddedEventHandler Added;
        
        public virtual extern event _IDCursorsEvents_DeletedEventHandler Deleted;
        
        /// <summary>
        /// Collection-level TimeChanged and ColorChanged use their own delegate types, distinct
        /// from the single cursor's events of the same names.
        /// </summary>
        public virtual extern event _IDCursorsEvents_TimeChangedEventHandler TimeChanged;
        
        public virtual extern event _IDCursorsEvents_ColorChangedEventHandler ColorChanged;
        
        /// <summary>
        /// ActiveChanged has no counterpart on the single-cursor class.
        /// </summary>
        public virtual extern event _IDCursorsEvents_ActiveChangedEventHandler ActiveChanged;
    }
    
    /// <summary>
    /// Has no ComSourceInterfaces, so it raises no events. FAggregatable without FCanCreate marks
    /// it in the type library as aggregatable but not creatable.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FAggregatable)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("999FCA8A-1035-40E4-B353-47BE1C8D4C9D")]
    public class CDataCollectorClass : IDataCollector, CDataCollector {
        
        /// <summary>
        /// Takes a start/end pair of doubles and returns nothing but the HRESULT, which becomes an
        /// exception on failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void AddData([In()] double dStart, [In()] double dEnd);
    }
    
    /// <summary>
    /// DefaultMember names Digits as the member late-bound callers reach when they use the object
    /// without naming a member.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FAggregatable)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("999FCA8A-2003-40E4-B353-47BE1C8D4C9D")]
    [ComSourceInterfaces("TalleFen._IDisplayConverterEvents\0\0")]
    [DefaultMember("Digits")]
    public class CDisplayConverterClass : IDisplayConverter, CDisplayConverter, _IDisplayConverterEvents_Event {
        
        /// <summary>
        /// The text comes back as a BSTR; the runtime copies it into a managed string and frees the
        /// native buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Convert([In()] double dTime, [MarshalAs(UnmanagedType.BStr)] out string pVal);
        
        /// <summary>
        /// One call converts both ends of a range into two strings, each returned through its own
        /// BSTR out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void TimeRangeConvert([In()] double dStart, [In()] double dEnd, [MarshalAs(UnmanagedType.BStr)] out string pStart, [MarshalAs(UnmanagedType.BStr)] out string pEnd);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.IUnknown)] object pStm);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.IUnknown)] object pStm);
        
        /// <summary>
        /// Changed is the only event on the _IDisplayConverterEvents source.
        /// </summary>
        public virtual extern event _IDisplayConverterEvents_ChangedEventHandler Changed;
    }
    
    /// <summary>
    /// Manages pane heights; every query returns its result through an out parameter rather than a
    /// return value.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("999FCA8A-1047-40E4-B353-47BE1C8D4C9D")]
    [ComSourceInterfaces("TalleFen._IResizeContainerEvents\0\0")]
    public class CResizeContainerClass : IResizeContainer, CResizeContainer, _IResizeContainerEvents_Event {
        
        /// <summary>
        /// The pane count and flags are plain ints, and their allowed values are decided natively.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void InitResizeContainer([In()] int iNumPanes, [In()] int iFlags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void SetPaneHeight([In()] int Index, [In()] double perc);
        
        /// <summary>
        /// Reads the value for one pane index through an out double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void GetPaneHeight([In()] int Index, out double perc);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void ResetContainer();
        
        /// <summary>
        /// Validity is reported through an out bool instead of being thrown, so callers must check
        /// the value themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void IsValid(out bool bValid);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void GetPaneCount(out int Count);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void SetPaneArea([In()] int iTop, [In()] int iBottom);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void SetResizingSep([In()] int iSeparator);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void SetMousePos([In()] int iMousePos);
        
        /// <summary>
        /// The result arrives as a VARIANT converted to object, so callers must cast it to the
        /// runtime type the native side put in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void GetHeightArray([MarshalAs(UnmanagedType.Struct)] out object pHeightArray);
        
        /// <summary>
        /// Resized is the only event on the _IResizeContainerEvents source.
        /// </summary>
        public virtual extern event _IResizeContainerEvents_ResizedEventHandler Resized;
    }
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("999FCA8A-100C-40E4-B353-47BE1C8D4C9D")]
    [ComSourceInterfaces("TalleFen._ITimeControllerEvents\0\0")]
    public class CTimeControllerClass : ITimeController, CTimeController, _ITimeControllerEvents_Event {
        
        /// <summary>
        /// Start and end are passed together so both change in one call, and GetTime reads them
        /// back the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void SetTime([In()] double StartTime, [In()] double EndTime);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void GetTime(out double StartTime, out double EndTime);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        
        /// <summary>
        /// Changed is the only event on the _ITimeControllerEvents source.
        /// </summary>
        public virtual extern event _ITimeControllerEvents_ChangedEventHandler Changed;
    }
    
    /// <summary>
    /// Almost every member takes an int index first, selecting which zoom state the call acts on.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FAggregatable)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("999FCA8A-102F-40E4-B353-47BE1C8D4C9D")]
    [ComSourceInterfaces("TalleFen._IZoomObjectEvents\0\0")]
    public class CZoomObjectClass : IZoomObject, CZoomObject, _IZoomObjectEvents_Event {
        
        /// <summary>
        /// FloatRect is passed by value as a struct, so its managed layout must match the native
        /// one field for field.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void SetZoomRect([In()] int iIndex, [In()] FloatRect rect);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void AddZoomRect([In()] int iIndex, [In()] FloatRect rect);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void GetZoomRect([In()] int iIndex, out FloatRect pRect);
        
        /// <summary>
        /// The count comes back through an out int for the given index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void GetZoomRectCount([In()] int iIndex, out int pCount);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void ClearZoomRects([In()] int iIndex);
        
        /// <summary>
        /// Master and slave temporary rects are set and read through separate method pairs (DispIds
        /// 6/7 and 14/15).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void SetMasterTempZoomRect([In()] int iIndex, [In()] FloatRect rect);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void GetMasterTempZoomRect([In()] int iIndex, out FloatRect pRect);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void ZoomBack([In()] int iIndex);
        
        /// <summary>
        /// Takes a single int and returns nothing beyond the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void InitZoomObject([In()] int iZoomsPerPage);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void ClearZoomObject();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void ClearTempZoomRects();
        
        /// <summary>
        /// Like GetZoomRect, but it also takes a stack position, so a caller can read an entry
        /// other than the one GetZoomRect returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void GetZoomRectEx([In()] int iIndex, [In()] int iStackPos, out FloatRect pRect);
        
        /// <summary>
        /// Returns a start and end time as two out doubles from one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void GetZoomedTime([In()] int iIndex, out double pStartTime, out double pEndTime);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void SetSlaveTempZoomRect([In()] int iIndex, [In()] FloatRect rect);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void GetSlaveTempZoomRect([In()] int iIndex, out FloatRect pRect);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        
        /// <summary>
        /// Changed, NewZoom and NewTempZoom all come from the one _IZoomObjectEvents source.
        /// </summary>
        public virtual extern event _IZoomObjectEvents_ChangedEventHandler Changed;
        
        public virtual extern event _IZoomObjectEvents_NewZoomEventHandler NewZoom;
        
        public virtual extern event _IZoomObjectEvents_NewTempZoomEventHandler NewTempZoom;
    }
    
    /// <summary>
    /// The values are fixed explicitly, so each name keeps the integer that crosses to the native
    /// side; renumbering changes what is passed.
    /// </summary>
    public enum ConvertTimeType {
        
        ConvertTimeType_Display = 0,
        
        ConvertTimeType_UTC = 1,
        
        ConvertTimeType_Local = 2,
    }
    
    /// <summary>
    /// Also explicitly numbered 0 to 2, so existing integer values keep their meaning.
    /// </summary>
    public enum ConversionModeType {
        
        ConversionModeType_Pixel = 0,
        
        ConversionModeType_Millimeter = 1,
        
        ConversionModeType_Inch = 2,
    }
    
    /// <summary>
    /// Pages is the default member, so late-bound callers that use the object without naming a
    /// member reach Pages.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FAggregatable)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("999FCA8A-1032-40E4-B353-47BE1C8D4C9D")]
    [DefaultMember("Pages")]
    [ComSourceInterfaces("TalleFen._IDLayoutEvents\0\0")]
    public class DLayoutClass : IDLayout, DLayout, _IDLayoutEvents_Event {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.IUnknown)] object iUnkStream);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.IUnknown)] object iUnkStream);
        
        /// <summary>
        /// A single call fills three interface references. TalleFen.DTrace is written fully
        /// qualified.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void GetActive([MarshalAs(UnmanagedType.Interface)] out DPage itfPage, [MarshalAs(UnmanagedType.Interface)] out DPane itfPane, [MarshalAs(UnmanagedType.Interface)] out TalleFen.DTrace itfTrace);
        
        /// <summary>
        /// DispId 23 sits far from Save/Load (3, 4) and GetActive (5); late-bound callers must use
        /// this exact id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void InitLayout();
        
        public virtual extern event _IDLayoutEvents_ChangedEventHandler Changed;
    }
    
    /// <summary>
    /// Its events come through _IDLayoutPropEvents, and it exposes only Save/Load here.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FAggregatable)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("999FCA8A-100F-40E4-B353-47BE1C8D4C9D")]
    [ComSourceInterfaces("TalleFen._IDLayoutPropEvents\0\0")]
    public class DLayoutPropClass : IDLayoutProp, DLayoutProp, _IDLayoutPropEvents_Event {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        
        public virtual extern event _IDLayoutPropEvents_ChangedEventHandler Changed;
    }
    
    /// <summary>
    /// Panes is the default member. There is no ComSourceInterfaces, so this class raises no
    /// events.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FAggregatable)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("999FCA8A-1012-40E4-B353-47BE1C8D4C9D")]
    [DefaultMember("Panes")]
    public class DPageClass : IDPage, DPage {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void Activate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void Delete();
        
        /// <summary>
        /// Emptiness is reported through an out bool rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void IsEmpty(out bool pVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void InitPage();
    }
    
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FAggregatable)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("999FCA8A-1015-40E4-B353-47BE1C8D4C9D")]
    [ComSourceInterfaces("TalleFen._IDPagePropEvents\0\0")]
    public class DPagePropClass : IDPageProp, DPageProp, _IDPagePropEvents_Event {
        
        /// <summary>
        /// Copy takes its argument as IUnknown, so any COM object compiles; the native side decides
        /// what it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void Copy([In()] [MarshalAs(UnmanagedType.IUnknown)] object iUnknown);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void Save([In()] [MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void Load([In()] [MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        
        public virtual extern event _IDPagePropEvents_ChangedEventHandler Changed;
    }
    
    /// <summary>
    /// Enumerable like the cursor collection, but with no event source.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FAggregatable)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("999FCA8A-1018-40E4-B353-47BE1C8D4C9D")]
    public class DPagesClass : IDPages, DPages, System.Collections.IEnumerable {
        
        /// <summary>
        /// Uses the same new-enum id and enumerator marshaler as CDCursorsClass.GetEnumerator, so
        /// foreach yields the collection's items as objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cu" +
            "stomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Unlike CDCursorsClass.Add, the new page comes back as the return value, marshaled as an
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DPage AddPage();
        
        /// <summary>
        /// Maps a page reference back to its integer position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int Index([In()] [MarshalAs(UnmanagedType.Interface)] DPage iPage);
        
        /// <summary>
        /// Moves an entry between two integer positions, the same kind of index Index returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void MoveIndex([In()] int fromIndex, [In()] int toIndex);
        
        /// <summary>
        /// The names are passed as a VARIANT built from the given object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void AddDataSources([In()] [MarshalAs(UnmanagedType.Struct)] object dsNames);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void InitPages();
    }
}
