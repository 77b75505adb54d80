/*
 * Wraps a COM trace object. ValueAt samples the trace at a time given as a double and writes the
 * result into pdVal, and IsEmpty reports through an out bool.
 */
namespace TalleFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Activate and Delete share DispIds 6 and 7 with the pane wrapper, but IsEmpty is 9 here and 8
    /// there. Late-bound callers therefore cannot reuse one id for both.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FAggregatable), Guid("999FCA8A-1024-40E4-B353-47BE1C8D4C9D"), ComImport]
    public class DTraceClass : IDTrace, DTrace
    {
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Activate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void Delete();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ValueAt([In] double time, out double pdVal);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsEmpty(out bool pVal);
    }
}
