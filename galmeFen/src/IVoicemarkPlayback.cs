/*
 * Dual COM interface that pairs a start call taking one late-bound argument with a stop call that
 * takes no arguments.
 */
namespace galmeFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("918A96B7-6E0C-4F22-A201-4C9FB72CA9C6")]
    public interface IVoicemarkPlayback
    {
        /// <summary>
        /// The argument is marshaled as IDispatch, so the object passed must be exposable to COM
        /// that way.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StartPlayback([In, MarshalAs(UnmanagedType.IDispatch)] object Voicemark);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopPlayback();
    }
}
