/*
 * COM class that the runtime creates from its Guid. StartPlayback and StopPlayback have no managed
 * body, so every call runs in the COM object.
 */
namespace galmeFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, COM clients see only the implemented interfaces and no
    /// generated class interface.
    /// </summary>
    [ComImport, Guid("99EA457A-45FA-4F9F-952F-820393874EC9"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("galmeFen._IVoicemarkPlaybackEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class VoicemarkPlaybackClass : IVoicemarkPlayback, VoicemarkPlayback, _IVoicemarkPlaybackEvents_Event
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StartPlayback([In, MarshalAs(UnmanagedType.IDispatch)] object Voicemark);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopPlayback();
    }
}
