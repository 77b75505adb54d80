namespace galmeFen
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: carries the GUID of IVoicemarkPlayback, the class's default interface,
    /// and names VoicemarkPlaybackClass as the class to create.
    /// </summary>
    [ComImport, Guid("918A96B7-6E0C-4F22-A201-4C9FB72CA9C6"), CoClass(typeof(VoicemarkPlaybackClass))]
    public interface VoicemarkPlayback : IVoicemarkPlayback, _IVoicemarkPlaybackEvents_Event
    {
    }
}
