/*
 * Lists four cursor modes, numbered from 0 in declaration order.
 */
namespace TalleFen
{
    public enum YAnnoCursorModeType
    {
        YAnnoCursorModeType_None,
        YAnnoCursorModeType_Active,
        YAnnoCursorModeType_Both,
        YAnnoCursorModeType_Differential
    }
}
