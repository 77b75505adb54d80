/*
 * Wraps a COM data source object for managed code: creating the class creates the COM object
 * registered under the Guid below. No member has a managed body; the runtime forwards each extern
 * member to that object by its dispatch id. Results come back as BSTR strings, VARIANT objects,
 * interface pointers or ComSignal enums. The four events belong to the event interface the class
 * implements, and ComSourceInterfaces names the matching COM source interface.
 */
namespace pelmeVio
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The class UserVariableDataSourceClass is a CoClass wrapper that implements the interface <see cref="_IDataSrcEvents_Event"/>.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("9D9CC669-11AD-4C2D-BA1E-F589EA0CE429")]
    [ComImport()]
    [DefaultMember("Name")]
    [ComSourceInterfaces("ComSignal._IDataSrcEvents, ComSignal, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null\0\0")]
    public class UserVariableDataSourceClass : UserVariableDataSource, _IDataSrcEvents_Event, ComSignal.IDataSrc
    {
        /// <summary>
        /// Dispatch id 0 makes Name the default member, matching the DefaultMember attribute on the
        /// class.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_Name();
        /// <summary>
        /// The unit label arrives as a BSTR and is converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1)]
        public virtual extern string get_XUnit();
        /// <summary>
        /// Marshalled the same way as the X unit.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_YUnit();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ComSignal.DataSourceDataType get_DataType();
        /// <summary>
        /// Explicit implementation of IDataSrc.DataType, as CCoSignalClass has it: reachable only
        /// through an IDataSrc reference.
        /// </summary>
        extern ComSignal.DataSourceDataType ComSignal.IDataSrc.DataType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern ComSignal.DataSourceTimeInfo get_TimeInfo();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ComSignal.DataSourceStatus get_Status();
        /// <summary>
        /// Results for the StartTime to EndTime range come back only through the out parameter as a
        /// VARIANT, so callers must check the runtime type of Data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void Data([In] double StartTime, [In] double EndTime, [MarshalAs(UnmanagedType.Struct)] out object Data);
        /// <summary>
        /// The current value is a VARIANT, so its managed type depends on what the COM object
        /// holds.
        /// </summary>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object get_Value();
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper, as is the
        /// properties pointer below.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern ComSignal.IDataSweeps get_Sweeps();
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ComSignal.IProperties get_Properties();
        /// <summary>
        /// Works like get_Value but takes a single time, passed in as a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValueAtTime([In] double Time);
        /// <summary>
        /// All four results come back through out parameters rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void GetUTCTime(out int Year, out int YearDay, out double Time, out bool Valid);
        /// <summary>
        /// Handlers take no arguments, so they learn that data changed but not which range.
        /// </summary>
        public virtual extern event _IDataSrcEvents_DataChangedEventHandler DataChanged;
        /// <summary>
        /// Handlers receive two doubles, StartTime and EndTime.
        /// </summary>
        public virtual extern event _IDataSrcEvents_DataAddedEventHandler DataAdded;
        public virtual extern event _IDataSrcEvents_PropertiesChangedEventHandler PropertiesChanged;
        /// <summary>
        /// Handlers receive a ComSignal.DataSrcInfoMaskItem mask.
        /// </summary>
        public virtual extern event _IDataSrcEvents_InfoChangedEventHandler InfoChanged;
    }
}
