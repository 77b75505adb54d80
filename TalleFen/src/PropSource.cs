/*
 * Two-value enum separating local from data-source property origin.
 */
namespace TalleFen
{
    public enum PropSource
    {
        PropSource_Local = 0,
        PropSource_DataSource = 1
    }
}
