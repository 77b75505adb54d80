/*
 * Lists three acquisition states: idle at zero, run, and pause.
 */
#pragma warning disable CS1591

namespace TalleFen
{
    public enum AcquisitionState
    {
        AcquisitionState_Idle = 0,
        AcquisitionState_Run = 1,
        AcquisitionState_Pause = 2,
    }
}
