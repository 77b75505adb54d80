/*
 * Trace actions, with None at zero so a default value means no action.
 */
#pragma warning disable CS1591

namespace TalleFen
{
    public enum ActionTraceType
    {
        ActionTraceType_None = 0,
        ActionTraceType_AutoScale = 1,
        ActionTraceType_Compress = 2,
        ActionTraceType_Expand = 3,
        ActionTraceType_Restore = 4,
    }
}
