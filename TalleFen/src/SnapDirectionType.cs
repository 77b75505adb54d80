/*
 * Three directions numbered 0 to 2; default(SnapDirectionType) is Previous.
 */
namespace TalleFen
{
	public enum SnapDirectionType
	{
		SnapDirectionType_Previous = 0,
		SnapDirectionType_Next = 1,
		SnapDirectionType_Nearest = 2
	}
}
