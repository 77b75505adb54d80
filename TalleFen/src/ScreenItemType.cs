/*
 * Names the item kinds passed to ReviewView.SetActiveDisplayCursor. Each value is the int sent
 * across COM, so members must keep their numbers.
 */
namespace TalleFen
{
	public enum ScreenItemType
	{
		ScreenItemType_None = 0,
		ScreenItemType_Page = 1,
		ScreenItemType_Pane = 2,
		ScreenItemType_YAnno = 3,
		ScreenItemType_Trace = 4,
		ScreenItemType_Event = 5,
		ScreenItemType_XAnno = 6,
		ScreenItemType_Separator = 7,
		ScreenItemType_Cursor = 8,
		ScreenItemType_Date = 9,
		ScreenItemType_ZoomTopLeft = 10,
		ScreenItemType_ZoomTop = 11,
		ScreenItemType_ZoomTopRight = 12,
		ScreenItemType_ZoomRight = 13,
		ScreenItemType_ZoomBottomRight = 14,
		ScreenItemType_ZoomBottom = 15,
		ScreenItemType_ZoomBottomLeft = 16,
		ScreenItemType_ZoomLeft = 17,
		ScreenItemType_ZoomInside = 18,
		ScreenItemType_ZoomCreate = 19,
		ScreenItemType_O1 = 20,
		ScreenItemType_O2 = 21,
		ScreenItemType_O3 = 22,
		ScreenItemType_SlopePoint1 = 23,
		ScreenItemType_SlopePoint2 = 24,
		ScreenItemType_SlopeMove = 25,
		/// <summary>
		/// Values 26 to 31 have no member; an int in that range still casts to ScreenItemType but
		/// matches no name.
		/// </summary>
		ScreenItemType_HCursor = 32,
		ScreenItemType_SlopePickup1 = 33,
		ScreenItemType_SlopePickup2 = 34
	}
}
