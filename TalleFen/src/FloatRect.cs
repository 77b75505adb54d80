/*
 * Four sequential doubles take 32 bytes with no padding, and field order sets the native layout.
 */
namespace TalleFen
{
	using System.Runtime.InteropServices;
	
	[StructLayout(LayoutKind.Sequential, Pack=8)]
	public struct FloatRect
	{
		public double left;
		public double top;
		public double right;
		public double bottom;
	}
}
