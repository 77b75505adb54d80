/*
 * Values 1 to 16 are single bits, but 33 and 34 contain the bits of Trigger (1) and
 * TriggerAnnotation (2), so a bitwise AND test also matches them.
 */
namespace TalleFen
{
	public enum DisplayTimeMarkerType
	{
		
		DisplayTimeMarkerType_Trigger = 1,
		
		DisplayTimeMarkerType_TriggerAnnotation = 2,
		
		DisplayTimeMarkerType_BookMark = 4,
		
		DisplayTimeMarkerType_Marker = 8,
		
		DisplayTimeMarkerType_VoiceMark = 16,
		
		DisplayTimeMarkerType_SOR = 33,
		
		DisplayTimeMarkerType_EOR = 34,
	}
}
