namespace TalleFen
{
	/// <summary>
	/// The values are passed to native code as int.
	/// </summary>
	public enum GridModeType
	{
		
		/// <summary>grid is drawn in both x and y directions</summary>
		GridModeType_Both = 0,
		
		/// <summary>grid is drawn in vertical direction</summary>
		GridModeType_Vertical = 1,
		
		/// <summary>grid is drawn horizontal direction</summary>
		GridModeType_Horizontal = 2,
	}
}
