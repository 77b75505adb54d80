/*
 * Declares COM interfaces through which managed code drives unmanaged components: collecting data
 * ranges, cursor collections, converting times to text, display views, and a pool that holds
 * views. Each interface is ComImport with a fixed Guid, so the runtime wraps an existing COM
 * object instead of supplying an implementation. The interfaces are marked dual: early-bound calls
 * use vtable slots in declaration order, and DispId values serve late-bound IDispatch callers.
 * Many methods take plain IUnknown arguments, so the COM side checks what those objects are.
 */
namespace TalleFen
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;

    [ComImport, Guid("999FCA8A-1033-40E4-B353-47BE1C8D4C9D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDataCollector
    {
        /// <summary>
        /// As on every dual interface, this method's vtable slot follows the three IUnknown and
        /// four IDispatch slots, so adding members above it would shift the layout.
        /// </summary>
        [DispId(1)]
        void AddData([In] double dStart, [In] double dEnd);
    }

    [ComImport, Guid("999FCA8A-1074-40E4-B353-47BE1C8D4C9D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IHCursor
    {
        /// <summary>
        /// The parent arrives as a raw IUnknown, so any COM object can be passed and the component
        /// must query it for the interfaces it needs.
        /// </summary>
        [DispId(3)]
        void Save([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        [DispId(4)]
        void Load([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
    }

    [ComImport, Guid("999FCA8A-1071-40E4-B353-47BE1C8D4C9D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IHCursors : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler turns the returned
        /// IEnumVARIANT into an IEnumerator, and `new` hides IEnumerable.GetEnumerator so foreach
        /// goes through the COM enumerator. Restricted and hidden keep it out of type browsers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        new System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// Location is an indexed COM property split into get_ and set_ methods that share DispId
        /// 2. They are plain methods here, so callers invoke them directly, as in set_Location(0,
        /// 1.5), passing the item number first and the value second.
        /// </summary>
        [DispId(2)]
        double get_Location([In] int itemNo);
        [DispId(2)]
        void set_Location([In] int itemNo, [In] double pVal);
        
        /// <summary>
        /// OLE_COLOR is a 32-bit unsigned value, hence uint rather than a managed color type.
        /// ColorTranslator.FromOle and ToOle convert between the two.
        /// </summary>
        [return: ComAliasName("stdole.OLE_COLOR")]
        [DispId(3)]
        uint get_Color([In] int itemNo);
        
        [DispId(3)]
        void set_Color([In] int itemNo, [In, ComAliasName("stdole.OLE_COLOR")] uint pVal);
        [DispId(8)]
        void Save([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        [DispId(9)]
        void Load([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        
        /// <summary>
        /// Here the setter comes before the getter, unlike Location and Color. Because slots follow
        /// declaration order, swapping them would change which method each call reaches.
        /// VariantBool marshals the value as VARIANT_BOOL, where true is -1 and false is 0.
        /// </summary>
        [DispId(11)]
        void set_Show([In] int itemNo, [In, MarshalAs(UnmanagedType.VariantBool)] bool pVal);

        [DispId(11)]
        bool get_Show([In] int itemNo);
    }

    [DefaultMember("Digits"), Guid("999FCA8A-2001-40E4-B353-47BE1C8D4C9D"),
     ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDisplayConverter
    {
        /// <summary>
        /// The result comes back as a BSTR, which the runtime copies into a managed string and then
        /// frees.
        /// </summary>
        [DispId(3)]
        void Convert([In] double dTime, [MarshalAs(UnmanagedType.BStr)] out string pVal);
        /// <summary>
        /// Converts both ends of a time range in one call, returning two separate BSTR strings.
        /// </summary>
        [DispId(4)]
        void TimeRangeConvert([In] double dStart, [In] double dEnd, [MarshalAs(UnmanagedType.BStr)] out string pStart, [MarshalAs(UnmanagedType.BStr)] out string pEnd);
        [DispId(5)]
        void Save([In, MarshalAs(UnmanagedType.IUnknown)] object pStm);
        [DispId(6)]
        void Load([In, MarshalAs(UnmanagedType.IUnknown)] object pStm);
    }

    [ComImport]
    [Guid("999FCA8A-1039-40E4-B353-47BE1C8D4C9D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDView
    {
        /// <summary>
        /// The window handle and the two drawing values are passed as int, and the rectangle is
        /// passed by value as tagRECT.
        /// </summary>
        [DispId(1)]
        void Attach([In] int hWnd, [In] tagRECT rcWindowRect, [In] int pDirectDraw7, [In] int pFrontBuffer);
        [DispId(2)]
        void Detach();
        [DispId(3)]
        void ReSize(tagRECT rcDrawArea);
        [DispId(5)]
        void Paint();
        [DispId(6)]
        void Connect([In, MarshalAs(UnmanagedType.IUnknown)] object pLayoutUnk, [In, MarshalAs(UnmanagedType.IUnknown)] object pTimeControlUnk, [In, MarshalAs(UnmanagedType.IUnknown)] object pCursorsUnk);
        [DispId(7)]
        void HitTest([In] int x, [In] int y);
        /// <summary>
        /// UnmanagedType.Struct marshals the object output as a VARIANT, and the Array output is
        /// returned as a SAFEARRAY.
        /// </summary>
        [DispId(9)]
        void ObjectsAtLocation([In] int x, [In] int y, [MarshalAs(UnmanagedType.Struct)] out object pObjects, out Array objectTypes);
        
        [DispId(13)]
        void set_TempZoomRect([In] int lIndex, [In] tagRECT p1);

        [DispId(15)]
        void EnterSizeMode();
        /// <summary>
        /// From here the DispIds are written in hex. 0x10 is 16, which follows directly after 15
        /// above.
        /// </summary>
        [DispId(0x10)]
        void ExitSizeMode();
        [DispId(0x12)]
        void SetDisplayTime([In] double dStartTime, [In] double dEndTime);
        [DispId(0x13)]
        void GetDisplayTime(out double dStartTime, out double dEndTime);
        [DispId(0x15)]
        void InitPaneResizing([In, MarshalAs(UnmanagedType.IUnknown)] object pSeparator, [In] int iFlags);
        [DispId(0x16)]
        void FinalizePaneResizing();
        [DispId(0x17)]
        void FinalizeZoomRect();
        [DispId(0x18)]
        void SetActiveDisplayCursor([In, MarshalAs(UnmanagedType.IUnknown)] object itfCursor, [In] ScreenItemType eType, [In] tagPOINT pt);
        [DispId(0x19)]
        void FinalizeDisplayCursor([In] tagPOINT pt);
        [DispId(0x1a)]
        void SetDisplayCursor([In] tagPOINT pt);
        [DispId(0x1b)]
        double GetNextMarker([In] DisplayTimeMarkerType eType, [In] MarkerSearchDirection eSearchDir, [In] double dStartTime);
        [DispId(0x1c)]
        void SetActiveDisplayCursorIndex([In] int lItemNr);
        [DispId(0x1d)]
        void OnPrintClient([In] int hDC);
        [DispId(0x1e)]
        void GetToolTipTextTrigger([In] tagPOINT pt, [MarshalAs(UnmanagedType.BStr)] out string bstrTextMessage, [MarshalAs(UnmanagedType.BStr)] out string bstrTextCaption, out DisplayTimeMarkerType Type);
        [DispId(0x22)]
        void GetTraceMinMaxInView([In, MarshalAs(UnmanagedType.IUnknown)] object itfTrace, out double dMin, out double dMax);
        [DispId(0x23)]
        void GetDisplayTracesTime(out double pdStartTime, out double pdEndTime);
        [DispId(0x24)]
        void GetViewTime(out double pdStartTime, out double pdEndTime);
        [DispId(0x26)]
        void CancelDisplayCursor();

        [DispId(0x32)]
        void GetDisplayUTC(out int plYear, out int plYearDay, out double pdTime);
        [DispId(0x33)]
        void ConvertDisplayTimeToRelativeTraceTime([In, MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, [In] double dDisplayTime, out double pdTime);
        [DispId(0x34)]
        void ConvertRelativeTraceTimeToDisplayTime([In, MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, [In] double pdTime, out double pdDisplayTime);
        [DispId(0x37)]
        void PlayVoiceMark([In] tagPOINT pt, [In, MarshalAs(UnmanagedType.VariantBool)] bool bStart);
        [DispId(0x38)]
        void GetTraceUTC([In, MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, out int plYear, out int plYearDay, out double pdTime);
        [DispId(0x3a)]
        void InvokeCommand([In] ActionType eVal, out ActionResultType pVal);
        [DispId(0x3b)]
        void InvokeTraceCommand([In, MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, [In] ActionTraceType eVal, out ActionResultType pVal);
        /// <summary>
        /// 60 is decimal and equals 0x3c, so the ids around it run 0x3b, 0x3c, 0x3d in order.
        /// </summary>
        [DispId(60)]
        void ConvertTimeToUTC([In] double dTime, [In] ConvertTimeType eType, out int plYear, out int plDayOfYear, out double pdTimeOfDay);
        [DispId(0x3d)]
        double ConvertUTCToTime([In] int lYear, [In] int lDayOfYear, [In] double pdTimeOfDay, [In] ConvertTimeType eType);
        [DispId(0x3e)]
        void Disconnect();
        [DispId(0x3f)]
        void GetTimeLayout(out double pdStartTime, out double pdEndTime, out double pdCursor1, out double pdCursor2, out double pdFixedPoint);
        [DispId(0x40)]
        void SetTimeLayout([In] double dStartTime, [In] double dEndTime, [In] double dCursor1, [In] double dCursor2, [In] double dFixedPoint);
        [DispId(0x42)]
        double GetNearestSampleTime([In] double dTime, out double pdTime);

        /// <summary>
        /// A read-only indexed property keyed by a trace and a location. No matching setter is
        /// declared.
        /// </summary>
        [DispId(0x43)]
        double get_AmplitudeFromLocation([In, MarshalAs(UnmanagedType.Interface)] TalleFen.DTrace itfTrace, [In] double dLocation);
        [DispId(0x44)]
        void GetRectangle(out tagRECT pRectangle);
    }

    [ComImport, Guid("999FCA8A-1069-40E4-B353-47BE1C8D4C9D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDispatchable)]
    public interface IDisplayPoolInfo
    {
        /// <summary>
        /// IDView.Connect takes three IUnknown objects, but this Connect marshals each argument as
        /// a pointer to its declared interface. The runtime therefore obtains that interface from
        /// each object before making the call.
        /// </summary>
        [DispId(1)]
        void Connect([In, MarshalAs(UnmanagedType.Interface)] TalleFen.DLayout itfLayout, [In, MarshalAs(UnmanagedType.Interface)] TalleFen.CTimeController itfTimeControl, [In, MarshalAs(UnmanagedType.Interface)] TalleFen.CDCursors itfCursors);
        /// <summary>
        /// Views are added to and removed from the pool through the IDView interface declared
        /// above, so the same wrapper object can be passed to both calls.
        /// </summary>
        [DispId(2)]
        void AddView([In, MarshalAs(UnmanagedType.Interface)] TalleFen.IDView itfView);
        [DispId(3)]
        void RemoveView([In, MarshalAs(UnmanagedType.Interface)] TalleFen.IDView itfView);
    }
}
