/*
 * Names the kinds passed as eType to TraceMarkers.Add; the values cross COM as ints.
 */
namespace TalleFen
{
	public enum TraceMarkerType
	{
		TraceMarkerType_Dot = 0,
		TraceMarkerType_Circle = 1,
		TraceMarkerType_Cross = 2,
		TraceMarkerType_CrossHair = 3,
		TraceMarkerType_VerticalLine = 4,
		TraceMarkerType_HorizontalLine = 5,
		TraceMarkerType_CrossLines = 6
	}
}
