/*
 * Two display time kinds, Fixed as 0 and TimePerPixel as 1.
 */
namespace TalleFen
{
	public enum DisplayTimeType
	{
		
		DisplayTimeType_Fixed = 0,
		
		DisplayTimeType_TimePerPixel = 1,
	}
}
