/*
 * Two named pane-height bounds: minimum 5, maximum 1000.
 */
namespace TalleFen
{
    public enum MinMax
    {
        MIN_PANE_HEIGHT = 5,
        MAX_PANE_HEIGHT = 1000
    }
}
