/*
 * Names three zoom modes, numbered 0 to 2 as declared.
 */
namespace TalleFen
{
    public enum ZoomModeType
    {
        ZoomModeType_Free,
        ZoomModeType_XBound,
        ZoomModeType_YBound
    }
}
