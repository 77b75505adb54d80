/*
 * Search direction values for LiveViewClass.GetNextMarker; no member is zero.
 */
namespace TalleFen
{
    public enum MarkerSearchDirection
    {
        MarkerSearchDirection_Up = 1,
        MarkerSearchDirection_Down = 2
    }
}
