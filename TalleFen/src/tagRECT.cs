/*
 * Four ints in sequence, 16 bytes in all: left at offset 0, top at 4, right at 8 and bottom at 12.
 * The field order fixes this native layout.
 */
using System.Runtime.InteropServices;

namespace TalleFen
{
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.None, Pack=4)]
	public struct tagRECT
	{
		public int left;
		public int top;
		public int right;
		public int bottom;
	}
}
