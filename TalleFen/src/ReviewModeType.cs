/*
 * Two-value enum for review mode; recording is zero, the default.
 */
namespace TalleFen
{
    public enum ReviewModeType
    {
        ReviewModeType_Recording = 0,
        ReviewModeType_Sweep = 1
    }
}
