/*
 * Names four tracking modes, numbered 0 to 3 in declaration order.
 */
namespace TalleFen
{
    public enum TrackingModeType
    {
        TrackingModeType_Manual,
        TrackingModeType_EndOfRecording,
        TrackingModeType_EntireRecording,
        TrackingModeType_LastTrigger
    }
}
