/*
 * Three modes numbered 0 to 2; default(TraceMode) is TraceMode_Zero.
 */
namespace TalleFen
{
	public enum TraceMode
	{
		TraceMode_Zero = 0,
		TraceMode_Offset = 1,
		TraceMode_Position = 2
	}
}
