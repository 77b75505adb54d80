/*
 * Values run 1 to 4, so default(TraceScaleType), which is 0, names none.
 */
namespace TalleFen
{
	public enum TraceScaleType
	{
		TraceScaleType_Input = 1,
		TraceScaleType_Fixed = 2,
		TraceScaleType_Auto = 3,
		TraceScaleType_Trace = 4
	}
}
