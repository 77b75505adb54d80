/*
 * Declares the managed side of a COM component's interfaces so .NET code can call property and
 * signal objects and receive their notifications. The ComImport interfaces have no managed bodies;
 * the runtime forwards each call to the COM object, binds each member by its DispId and uses the
 * MarshalAs attributes to turn BSTR and VARIANT values into string and object. The outgoing
 * interfaces, whose names begin with an underscore, are dispatch-only sinks. Each is paired with
 * an _Event interface whose ComEventInterface attribute names a provider type, and that type
 * carries out adding and removing handlers on the events.
 */
namespace ComSignal
{
    /// <summary>
    /// Interface IProperty
    /// </summary>
    [System.Runtime.InteropServices.Guid("9FA22499-6ECC-11D5-8EFA-005004ED952C")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface IProperty
    {
        
        /// <summary>
        /// Read-only DispId 1; the BSTR that comes back is converted to a managed string, so
        /// callers never handle the native buffer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        string Name
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.DispId(1)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Value crosses as a VARIANT in both directions (UnmanagedType.Struct on object), so the
        /// boxed managed type a caller gets depends on the VARIANT type the COM object returns.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        object Value
        {
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.InteropServices.DispId(2)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter's argument is marked In, so it is marshaled to the COM object only and
            // nothing is copied back after the call.
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.InteropServices.DispId(2)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// A plain int needs no MarshalAs; it is returned as a 32-bit integer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        int Index
        {
            [System.Runtime.InteropServices.DispId(3)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Without PreserveSig, a failing HRESULT from Delete is raised as a managed exception
        /// instead of being returned.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Delete();
    }
    
    /// <summary>
    /// Interface ISignal
    /// </summary>
    [System.Runtime.InteropServices.Guid("9DBD356A-DCDF-4D06-B62E-1158D5A6BCDE")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImport()]
    public interface ISignal
    {
        
        /// <summary>
        /// Data goes to the object as a single In VARIANT. The runtime picks the VARIANT type from
        /// the managed object it is given, so the shape passed must be one the COM object accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispId(80)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object pData);
        
        /// <summary>
        /// The VARIANT comes back through an out parameter, not a return value; a failing HRESULT
        /// becomes an exception and the out value should not be read.
        /// </summary>
        [System.Runtime.InteropServices.DispId(81)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pVal);
        
        /// <summary>
        /// Marshaled the same way as SetData, one In VARIANT, but dispatched under its own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(82)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetRPMData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object pData);
        
        /// <summary>
        /// Counterpart of SetRPMData; the result arrives through the out VARIANT, as in GetData.
        /// </summary>
        [System.Runtime.InteropServices.DispId(83)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRPMData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pVal);
        
        /// <summary>
        /// The tick time is exposed as a get and set method pair, not as a property; the getter has
        /// the lower DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(84)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTickTime([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pVal);
        
        /// <summary>
        /// newVal is marshaled to the COM object only; nothing is written back to the caller's
        /// variable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(85)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetTickTime([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] [System.Runtime.InteropServices.In()] object newVal);
    }
    
    /// <summary>
    /// Enum TriggerSourceInfo
    /// </summary>
    public enum TriggerSourceInfo
    {
        
        /// <summary>
        /// The sources from NoTrigger to Channel are numbered 0 to 7 in a row; MyChannel and the
        /// last two members stand apart from that run.
        /// </summary>
        TriggerSource_NoTrigger = 0,
        TriggerSource_Unknown = 1,
        TriggerSource_Bus = 2,
        TriggerSource_Manual = 3,
        TriggerSource_External = 4,
        TriggerSource_Auto = 5,
        TriggerSource_Display = 6,
        TriggerSource_Channel = 7,
        TriggerSource_MyChannel = 99,
        /// <summary>
        /// 0x80000000 is above int.MaxValue as an unsigned literal, so unchecked is needed to store
        /// it as int.MinValue, the value with only the sign bit set.
        /// </summary>
        TriggerSource_NoData = unchecked((int)0x80000000),
        /// <summary>
        /// 65535 covers the low 16 bits. And-ing it with a value clears the NoData bit: 0x80000007
        /// &amp; 65535 gives 7, which is TriggerSource_Channel.
        /// </summary>
        TriggerSource_Mask = 65535,
    }
    
    /// <summary>
    /// Interface _IDataSrcEvents
    /// </summary>
    [System.Runtime.InteropServices.Guid("9FA22482-6ECC-11D5-8EFA-005004ED952C")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComImport()]
    public interface _IDataSrcEvents
    {
        
        /// <summary>
        /// A sink method with no arguments. Because the interface is IDispatch-only, calls reach an
        /// implementer through Invoke and are matched by DispId, and PreserveSig keeps the HRESULT
        /// from being turned into an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void DataChanged();
        
        /// <summary>
        /// StartTime and EndTime arrive as two In doubles that the sink reads and does not return.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void DataAdded([System.Runtime.InteropServices.In()] double StartTime, [System.Runtime.InteropServices.In()] double EndTime);
        
        /// <summary>
        /// Same dispatch shape as DataChanged, with no arguments and only its DispId setting it
        /// apart.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void PropertiesChanged();
        
        /// <summary>
        /// The sink receives one DataSrcInfoMaskItem value by its DispId, 4.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        void InfoChanged([System.Runtime.InteropServices.In()] DataSrcInfoMaskItem Mask);
    }
    
    /// <summary>
    /// Events of _IDataSrcEvents
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IDataSrcEvents), typeof(_IDataSrcEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _IDataSrcEvents_Event
    {
        
        /// <summary>
        /// Handlers added here are wired by the provider type named in ComEventInterface, so a
        /// subscriber never implements _IDataSrcEvents itself.
        /// </summary>
        event _IDataSrcEvents_DataChangedEventHandler DataChanged;
        
        /// <summary>
        /// A handler must take the two doubles in the same order as the sink method: StartTime,
        /// then EndTime.
        /// </summary>
        event _IDataSrcEvents_DataAddedEventHandler DataAdded;
        
        /// <summary>
        /// Mirrors the PropertiesChanged sink method; the delegate takes no arguments.
        /// </summary>
        event _IDataSrcEvents_PropertiesChangedEventHandler PropertiesChanged;
        
        /// <summary>
        /// The handler receives the same DataSrcInfoMaskItem that the sink method is given.
        /// </summary>
        event _IDataSrcEvents_InfoChangedEventHandler InfoChanged;
    }
    
    /// <summary>
    /// DataChanged
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDataSrcEvents_DataChangedEventHandler();
    
    /// <summary>
    /// DataAdded
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDataSrcEvents_DataAddedEventHandler([System.Runtime.InteropServices.In()] double StartTime, [System.Runtime.InteropServices.In()] double EndTime);
    
    /// <summary>
    /// PropertiesChanged
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDataSrcEvents_PropertiesChangedEventHandler();
    
    /// <summary>
    /// InfoChanged
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDataSrcEvents_InfoChangedEventHandler([System.Runtime.InteropServices.In()] DataSrcInfoMaskItem Mask);
    
    /// <summary>
    /// Interface _ISignalEvents
    /// </summary>
    [System.Runtime.InteropServices.Guid("9F69647F-40CD-4A05-896D-12AE5F75036D")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComImport()]
    public interface _ISignalEvents
    {
        
        /// <summary>
        /// Unlike _IDataSrcEvents, these sink methods do not carry PreserveSig.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DataUpdated();
        
        /// <summary>
        /// Like DataUpdated, Destroy takes no arguments and is matched only by its DispId, 2.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Destroy();
    }
    
    /// <summary>
    /// Events of _ISignalEvents
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_ISignalEvents), typeof(_ISignalEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _ISignalEvents_Event
    {
        
        /// <summary>
        /// Subscribing goes through the provider named on this interface, which routes DataUpdated
        /// calls to the handlers.
        /// </summary>
        event _ISignalEvents_DataUpdatedEventHandler DataUpdated;
        
        /// <summary>
        /// Handlers take no arguments, matching the Destroy sink method.
        /// </summary>
        event _ISignalEvents_DestroyEventHandler Destroy;
    }
    
    /// <summary>
    /// DataUpdated
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ISignalEvents_DataUpdatedEventHandler();
    
    /// <summary>
    /// Destroy
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ISignalEvents_DestroyEventHandler();
}
