/*
 * Values start at 1, so default(TimeConversionType), which is 0, names no member.
 */
namespace TalleFen
{
	public enum TimeConversionType
	{
		TimeConversionType_Full = 1,
		TimeConversionType_Short = 2,
		TimeConversionType_FixedDigits = 3
	}
}
