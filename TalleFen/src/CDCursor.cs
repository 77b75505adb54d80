/*
 * Combines IDCursor with its events; new CDCursor() creates a CDCursorClass through CoClass.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComImport]
	[Guid("999FCA8A-1002-40E4-B353-47BE1C8D4C9D")]
	[CoClass(typeof(CDCursorClass))]
	public interface CDCursor : IDCursor, _IDCursorEvents_Event
	{
	}
}
