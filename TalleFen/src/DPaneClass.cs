/*
 * Wraps a COM pane object for managed code. Each extern method has no managed body: the runtime
 * forwards the call to the imported COM class named by the Guid, and the DispId serves late-bound
 * callers. Results come back through ref and out parameters rather than return values, and a
 * failing HRESULT surfaces as an exception.
 */
namespace TalleFen
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("999FCA8A-101B-40E4-B353-47BE1C8D4C9D"), TypeLibType(TypeLibTypeFlags.FAggregatable), ComImport, DefaultMember("Traces"), ClassInterface(ClassInterfaceType.None)]
    public class DPaneClass : IDPane, DPane
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void Activate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void InitPane();
        /// <summary>
        /// Both doubles are ref, not out, so their current values are sent to the COM method and
        /// whatever it writes replaces them on return.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPositions(ref double pdTop, ref double pdBottom);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void IsEmpty(out bool pVal);
    }
}
