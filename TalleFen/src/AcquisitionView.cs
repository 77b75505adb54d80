/*
 * View settings use explicit non-consecutive values; default zero matches no member.
 */
#pragma warning disable CS1591

namespace TalleFen
{
    public enum AcquisitionView
    {
        AcquisitionView_Live_Only = 1,
        AcquisitionView_AddLive = 6,
        AcquisitionView_Disabled = 256,
    }
}
