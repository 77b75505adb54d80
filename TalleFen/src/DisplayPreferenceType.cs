/*
 * Two display preferences, Overlayed as 0 and Stacked as 1.
 */
namespace TalleFen
{
	public enum DisplayPreferenceType
	{
		
		DisplayPreferenceType_Overlayed = 0,
		
		DisplayPreferenceType_Stacked = 1,
	}
}
