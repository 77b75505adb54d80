/*
 * Dispatch-only COM event interface of one pool entry with seven notifications. Because it is
 * InterfaceIsIDispatch, calls arrive through IDispatch using DispIds 1 to 7, so these ids must
 * match the sender's.
 */
namespace pelmeVio
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("9FA21B22-6ECC-11D5-8EFA-005004ED952C"), ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IPoolEntryEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void DataSourceChanged();
        /// <summary>
        /// Only the new type is passed, not the previous one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void EntryTypeChanged([In] PoolEntryType NewType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void DataChanged();
        /// <summary>
        /// The new name arrives as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void EntryRenamed([In, MarshalAs(UnmanagedType.BStr)] string NewName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void PropertiesChanged();
        /// <summary>
        /// The mask here is DataSourceInformationMaskItem, not the ComSignal mask used by data
        /// source events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void DataSourceInfoChanged([In] DataSourceInformationMaskItem Mask);
        /// <summary>
        /// Carries the same two doubles as the data source DataAdded event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void DataAdded([In] double StartTime, [In] double EndTime);
    }
}
