/*
 * Declares .NET views of COM dual interfaces for slope cursors, trace markers, a start and end
 * time pair, an annotation height query and a set of zoom rectangles, plus plain enums for layout
 * events, line styles and live display and trigger modes. Each interface binds to a component by
 * its Guid, so every member call goes through COM. The collection interfaces expose the
 * component's enumerator so foreach can walk them, and their per-item members take an item number.
 * All interfaces except IYAnnoDraw have Save and Load members that take a parent object as
 * IUnknown.
 */
namespace TalleFen
{
    using ComSignal;
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType FDual | FDispatchable marks a dispatchable interface; calls are routed by DispId, so a DispId
    /// must match the component's type library even where the numbers have gaps.
    /// </summary>
    [ComImport, Guid("999FCA8A-106E-40E4-B353-47BE1C8D4C9D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISlopeCursor
    {
        /// <summary>
        /// In a ComImport dual interface, member order must follow the component's vtable.
        /// Reordering or inserting members misroutes early-bound calls even when every DispId is
        /// still correct.
        /// </summary>
        [DispId(1)]
        void SetLocation([In] double dx1, [In] double dy1, [In] double dx2, [In] double dy2);
        [DispId(2)]
        void GetLocation(out double dx1, out double dy1, out double dx2, out double dy2);
        /// <summary>
        /// The parent is marshaled as a raw IUnknown pointer, so any COM object can be passed here.
        /// </summary>
        [DispId(6)]
        void Save([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        [DispId(7)]
        void Load([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
    }

    [ComImport, Guid("999FCA8A-106B-40E4-B353-47BE1C8D4C9D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ISlopeCursors : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the component's
        /// IEnumVARIANT as an IEnumerator, and new hides IEnumerable.GetEnumerator so that foreach
        /// uses the component's enumerator.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(2)]
        void Move([In] int itemNo, [In] double dx, [In] double dy);
        [DispId(3)]
        void SetLocation([In] int itemNo, [In] double dx1, [In] double dy1, [In] double dx2, [In] double dy2);
        [DispId(4)]
        void GetLocation([In] int itemNo, out double dx1, out double dy1, out double dx2, out double dy2);
        /// <summary>
        /// get_Color and set_Color share DispId 5 because they are the get and put halves of one
        /// indexed property. The uint carries an OLE_COLOR value.
        /// </summary>
        [DispId(5)]
        [return: ComAliasName("stdole.OLE_COLOR")]
        uint get_Color([In] int itemNo);
        [DispId(5)]
        void set_Color([In] int itemNo, [In, ComAliasName("stdole.OLE_COLOR")] uint pVal);
        [DispId(10)]
        double get_Slope([In] int itemNo);
        [DispId(0x0b)]
        void set_Show([In] int itemNo, [In] bool pVal);
        /// <summary>
        /// The Show pair shares DispId 0x0b, but here the setter comes before the getter, the
        /// reverse of the Color pair. Swapping them to look consistent would change their vtable
        /// slots.
        /// </summary>
        [DispId(0x0b)]
        bool get_Show([In] int itemNo);
        [DispId(13)]
        void Save([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        [DispId(14)]
        void Load([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        /// <summary>
        /// Both cursors are passed as COM interface pointers, and the crossing coordinates come
        /// back through pdX and pdY.
        /// </summary>
        [DispId(15)]
        void Crossing([In, MarshalAs(UnmanagedType.Interface)] SlopeCursor pCursor1, [In, MarshalAs(UnmanagedType.Interface)] SlopeCursor pCursor2, out double pdX, out double pdY);
    }

    [ComImport, Guid("999FCA8A-100A-40E4-B353-47BE1C8D4C9D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITimeController
    {
        [DispId(4)]
        void SetTime([In] double StartTime, [In] double EndTime);
        [DispId(5)]
        void GetTime(out double StartTime, out double EndTime);
        [DispId(6)]
        void Save([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        [DispId(7)]
        void Load([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
    }

    [ComImport, Guid("999FCA8A-1080-40E4-B353-47BE1C8D4C9D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITraceMarker
    {
        [DispId(7)]
        void Save([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        [DispId(8)]
        void Load([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
    }

    [ComImport, Guid("999FCA8A-1077-40E4-B353-47BE1C8D4C9D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ITraceMarkers : IEnumerable
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(5)]
        void set_Show([In] int itemNo, [In] bool pVal);
        [DispId(5)]
        bool get_Show([In] int itemNo);
        /// <summary>
        /// The text crosses as a BSTR and Offset is passed by value as a tagPOINT struct. The new
        /// marker is returned as an interface pointer, the same kind of object that Delete takes.
        /// </summary>
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TraceMarker Add([In] double dTime, [In, MarshalAs(UnmanagedType.BStr)] string strText, [In] TraceMarkerType eType, [In] tagPOINT Offset);
        [DispId(11)]
        void Delete([In, MarshalAs(UnmanagedType.Interface)] TraceMarker pVal);
        [DispId(12)]
        void Save([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        [DispId(13)]
        void Load([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
    }

    [ComImport, Guid("999FCA8A-1051-40E4-B353-47BE1C8D4C9D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IYAnnoDraw
    {
        [DispId(1)]
        void GetHeight(out int iHeight);
    }

    [ComImport, Guid("999FCA8A-102D-40E4-B353-47BE1C8D4C9D"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IZoomObject
    {
        /// <summary>
        /// FloatRect is passed by value and returned through out parameters as a struct, so its
        /// field layout must match the component's.
        /// </summary>
        [DispId(1)]
        void SetZoomRect([In] int iIndex, [In] FloatRect rect);
        [DispId(2)]
        void AddZoomRect([In] int iIndex, [In] FloatRect rect);
        [DispId(3)]
        void GetZoomRect([In] int iIndex, out FloatRect pRect);
        [DispId(4)]
        void GetZoomRectCount([In] int iIndex, out int pCount);
        [DispId(5)]
        void ClearZoomRects([In] int iIndex);
        [DispId(6)]
        void SetMasterTempZoomRect([In] int iIndex, [In] FloatRect rect);
        [DispId(7)]
        void GetMasterTempZoomRect([In] int iIndex, out FloatRect pRect);
        [DispId(8)]
        void ZoomBack([In] int iIndex);
        [DispId(9)]
        void InitZoomObject([In] int iZoomsPerPage);
        [DispId(10)]
        void ClearZoomObject();
        [DispId(11)]
        void ClearTempZoomRects();
        /// <summary>
        /// Unlike GetZoomRect, this also takes an iStackPos, so a caller can read an entry other
        /// than the one GetZoomRect returns for the same iIndex.
        /// </summary>
        [DispId(12)]
        void GetZoomRectEx([In] int iIndex, [In] int iStackPos, out FloatRect pRect);
        [DispId(13)]
        void GetZoomedTime([In] int iIndex, out double pStartTime, out double pEndTime);
        [DispId(14)]
        void SetSlaveTempZoomRect([In] int iIndex, [In] FloatRect rect);
        [DispId(15)]
        void GetSlaveTempZoomRect([In] int iIndex, out FloatRect pRect);
        /// <summary>
        /// 0x10 and 0x11 are 16 and 17, which continue the numbering after DispId 15.
        /// </summary>
        [DispId(0x10)]
        void Save([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        [DispId(0x11)]
        void Load([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
    }

    /// <summary>
    /// Every value is explicit, so inserting a member does not renumber the others.
    /// </summary>
    public enum LayoutEventChangedType
    {
        LayoutEventChangedType_None = 0,
        LayoutEventChangedType_Changed = 1,
        LayoutEventChangedType_Added = 2,
        LayoutEventChangedType_Deleted = 3,
        LayoutEventChangedType_Cleared = 4,
        LayoutEventChangedType_Active = 5
    }

    /// <summary>
    /// Values run from 0 to 9 with no gaps, and each is set explicitly.
    /// </summary>
    public enum LayoutEventSourceType
    {
        LayoutEventSourceType_None = 0,
        LayoutEventSourceType_Layout = 1,
        LayoutEventSourceType_Pages = 2,
        LayoutEventSourceType_Page = 3,
        LayoutEventSourceType_Panes = 4,
        LayoutEventSourceType_Pane = 5,
        LayoutEventSourceType_Traces = 6,
        LayoutEventSourceType_Trace = 7,
        LayoutEventSourceType_GlobalPageProp = 8,
        LayoutEventSourceType_GlobalPaneProp = 9
    }

    /// <summary>
    /// These values are implicit: Solid is 0, Dashed is 1 and Dotted is 2. Inserting a member
    /// before the end renumbers every member after it.
    /// </summary>
    public enum LineStyle
    {
        LineStyle_Solid,
        LineStyle_Dashed,
        LineStyle_Dotted
    }

    /// <summary>
    /// These values are implicit too: Scoping is 0, Scrolling is 1 and Auto is 2, so declaration
    /// order fixes each number.
    /// </summary>
    public enum LiveDisplayMode
    {
        LiveDisplayMode_Scoping,
        LiveDisplayMode_Scrolling,
        LiveDisplayMode_Auto
    }

    /// <summary>
    /// These values come from declaration order: AutoTriggered is 0, SweepTriggered is 1 and
    /// DisplayTriggered is 2.
    /// </summary>
    public enum LiveTriggerModeType
    {
        LiveTriggerModeType_AutoTriggered,
        LiveTriggerModeType_SweepTriggered,
        LiveTriggerModeType_DisplayTriggered
    }
}
