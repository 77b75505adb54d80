namespace galmeFen
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing dispinterface of the voicemark playback; it declares no methods. The GUID is the
    /// one its provider asks the connection point for.
    /// </summary>
    [ComImport, Guid("96577A39-9FD7-4D2D-B740-0226AAA69A6E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IVoicemarkPlaybackEvents
    {
    }
}
