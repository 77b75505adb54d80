/*
 * Hidden, sealed implementer of _IVoicemarkPlaybackEvents that holds one public integer field.
 */
namespace galmeFen
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IVoicemarkPlaybackEvents_SinkHelper : _IVoicemarkPlaybackEvents
    {
        public int m_dwCookie;
        /// <summary>
        /// The constructor is internal, so only this assembly can create the class; it starts the
        /// field at zero.
        /// </summary>
        internal _IVoicemarkPlaybackEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}
