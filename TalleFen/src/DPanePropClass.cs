/*
 * Wraps a COM pane-properties object that can save itself to, and load itself from, a parent
 * passed as a raw IUnknown, and that raises Changed through a COM event source.
 */
namespace TalleFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The ComSourceInterfaces string lists the event source interfaces separated by nulls and ends
    /// with a double null. It lets the runtime attach Changed handlers to the COM object's
    /// connection point.
    /// </summary>
    [Guid("999FCA8A-101E-40E4-B353-47BE1C8D4C9D"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FAggregatable), ComSourceInterfaces("TalleFen._IDPanePropEvents\0\0"), ComImport]
    public class DPanePropClass : IDPaneProp, DPaneProp, _IDPanePropEvents_Event
    {
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.IUnknown)] object iUnkParent);
        public virtual extern event _IDPanePropEvents_ChangedEventHandler Changed;
    }
}
