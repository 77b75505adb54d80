/*
 * COM interface over IYAnnoDraw; through CoClass, new YAnnoDraw() creates a YAnnoDrawClass.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComImport]
	[Guid("999FCA8A-1051-40E4-B353-47BE1C8D4C9D")]
	[CoClass(typeof(YAnnoDrawClass))]
	public interface YAnnoDraw : IYAnnoDraw
	{
	}
}
