/*
 * Dispatch-only COM event interface for reporting added or removed pool entries, each call
 * carrying the affected names.
 */
namespace pelmeVio
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport(), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("9D640F21-6F34-4CD7-B6F3-92AB16D541A3"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IPoolEntriesEvents
    {
        /// <summary>
        /// Names arrives as a VARIANT, so its managed type is set by whoever raises the event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void EntriesAdded([In, MarshalAs(UnmanagedType.Struct)] object Names);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void EntriesRemoved([In, MarshalAs(UnmanagedType.Struct)] object Names);
    }
}
