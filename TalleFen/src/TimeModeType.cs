/*
 * Three modes numbered 0 to 2; default(TimeModeType) is Auto.
 */
namespace TalleFen
{
	public enum TimeModeType
	{
		TimeModeType_Auto = 0,
		TimeModeType_Select = 1,
		TimeModeType_TimePerDivision = 2
	}
}
