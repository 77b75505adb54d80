/*
 * Dual COM interface, callable by vtable or through IDispatch, that declares AutoScale under
 * dispatch id 1 and is implemented by DataSourceHelperClass.
 */
namespace galmeFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("94000195-E288-4F49-9B99-4601C7406EAA")]
    public interface IDataSourceHelper
    {
        /// <summary>
        /// Late-bound callers reach this member by dispatch id 1.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AutoScale([In, MarshalAs(UnmanagedType.Interface)] ComSignal.IDataSrc itfDataSource, [In] double StartTime, [In] double EndTime, out double MaxValue, out double MinValue);
    }
}
