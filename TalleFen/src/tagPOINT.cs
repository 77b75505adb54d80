/*
 * Two ints in sequence, 8 bytes in all, with x at offset 0 and y at offset 4.
 */
using System.Runtime.InteropServices;

namespace TalleFen
{
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.None, Pack=4)]
	public struct tagPOINT
	{
		public int x;
		public int y;
	}
}
