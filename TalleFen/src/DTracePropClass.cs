/*
 * Wraps a COM trace-properties object. It gets and sets a data identity made of three unsigned ids
 * and a reference string, and it reads colour, line style and name for a given data source. It
 * also saves, loads and copies settings, and handles several pairs of range limits: fixed, plain,
 * from-to, master fixed and live. Each pair is passed high first, then low. Changes are raised
 * through the Changed event from the COM source interface.
 */
namespace TalleFen
{
    using ComSignal;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ComSourceInterfaces("TalleFen._IDTracePropEvents\0\0"), TypeLibType(TypeLibTypeFlags.FAggregatable), ClassInterface(ClassInterfaceType.None), Guid("999FCA8A-1027-40E4-B353-47BE1C8D4C9D")]
    public class DTracePropClass : IDTraceProp, DTraceProp, _IDTracePropEvents_Event
    {
        /// <summary>
        /// sourceRef comes back as a BSTR that is converted to a managed string, and the three ids
        /// are 32-bit unsigned values.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetDataID(out uint chanID, out uint recID, out uint sourceID, [MarshalAs(UnmanagedType.BStr)] out string sourceRef);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDataID([In] uint chanID, [In] uint recID, [In] uint sourceID, [MarshalAs(UnmanagedType.BStr), In] string sourceRef);
        /// <summary>
        /// SpecialName marks these three as property getters that take a data-source argument, so
        /// C# code calls them as methods. The colour returns as a uint tagged with the OLE_COLOR
        /// alias.
        /// </summary>
        [DispId(8)] [return: ComAliasName("stdole.OLE_COLOR")] [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern uint get_SecondaryColorEx([In, MarshalAs(UnmanagedType.Interface)] IDataSrc iDataSource);
        [DispId(10), SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern LineStyle get_LineStyleEx([In, MarshalAs(UnmanagedType.Interface)] IDataSrc iDataSource);
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_NameEx([In, MarshalAs(UnmanagedType.Interface)] IDataSrc iDataSource);
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([MarshalAs(UnmanagedType.IUnknown), In] object iUnkParent);
        /// <summary>
        /// The parameter is the DTraceProp interface, so any object exposing it can be the source,
        /// not only this wrapper class.
        /// </summary>
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CopyFrom([In, MarshalAs(UnmanagedType.Interface)] DTraceProp iTraceProp);
        /// <summary>
        /// Every range setter and getter here takes high before low. To show 0 to 100, a caller
        /// passes (100, 0).
        /// </summary>
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetFixedRange([In] double dHigh, [In] double dLow);
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetFixedRange(out double pdHigh, out double pdLow);
        /// <summary>
        /// DispId 40 is 0x28, which keeps the ids consecutive between 0x27 and 0x29; likewise 50
        /// below is 0x32, between 0x31 and 0x33.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetRange([In] double dHigh, [In] double dLow);
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetRange(out double pdHigh, out double pdLow);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        public virtual extern void SetRangeFromTo([In] double dHigh, [In] double dLow);
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetRangeFromTo(out double pdHigh, out double pdLow);
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsEmpty(out bool pVal);
        [DispId(0x30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetMasterFixedRange(out double pdHigh, out double pdLow);
        [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetMasterFixedRange([In] double dHigh, [In] double dLow);
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RestoreRange();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x33)]
        public virtual extern void SetLiveRange([In] double dHigh, [In] double dLow);
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLiveRange(out double pdHigh, out double pdLow);
        /// <summary>
        /// Adding a handler makes the runtime connect a sink to the object's _IDTracePropEvents
        /// connection point, and removing the handler detaches it.
        /// </summary>
        public virtual extern event _IDTracePropEvents_ChangedEventHandler Changed;
    }
}
