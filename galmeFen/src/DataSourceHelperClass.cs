/*
 * Declares a COM class that the runtime creates from its Guid. Its one method has no managed body,
 * so each call goes straight to that COM object.
 */
namespace galmeFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("9FD56CC0-A6AD-4C52-AC79-70F459855CC1"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("galmeFen._IDataSourceHelperEvents\0\0")]
    public class DataSourceHelperClass : IDataSourceHelper, DataSourceHelper, _IDataSourceHelperEvents_Event
    {
        /// <summary>
        /// Both results come back through out parameters, MaxValue first, then MinValue.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AutoScale([In, MarshalAs(UnmanagedType.Interface)] ComSignal.IDataSrc itfDataSource, [In] double StartTime, [In] double EndTime, out double MaxValue, out double MinValue);
    }
}
