/*
 * Names six annotation modes, numbered 0 to 5 in the order declared.
 */
namespace TalleFen
{
    public enum XAnnoModeType
    {
        XAnnoModeType_Absolute,
        XAnnoModeType_AbsoluteTick,
        XAnnoModeType_AbsoluteUTC,
        XAnnoModeType_AbsoluteUTCTick,
        XAnnoModeType_Relative,
        XAnnoModeType_RelativeTick
    }
}
