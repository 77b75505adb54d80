/*
 * Lists the display modes as consecutive values 0 to 6, with -1 for an unknown mode.
 */
namespace TalleFen
{
	public enum DisplayModeType
	{
		
		DisplayModeType_UnKnown = -1,
		
		DisplayModeType_Zoom = 0,
		
		DisplayModeType_Review = 1,
		
		DisplayModeType_ALT_Zoom = 2,
		
		DisplayModeType_Live = 3,
		
		DisplayModeType_Sweep = 4,
		
		DisplayModeType_ZoomSweep = 5,
		
		DisplayModeType_ALT_ZoomSweep = 6,
	}
}
