namespace galmeFen
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event interface for _IVoicemarkPlaybackEvents; it has no events, since the source interface
    /// has no methods.
    /// </summary>
    [ComEventInterface(typeof(_IVoicemarkPlaybackEvents), typeof(_IVoicemarkPlaybackEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IVoicemarkPlaybackEvents_Event
    {
    }
}
