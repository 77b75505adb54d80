/*
 * Combines IDLayoutProp with its events; new DLayoutProp() creates a DLayoutPropClass through
 * CoClass.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComImport]
	[Guid("999FCA8A-100D-40E4-B353-47BE1C8D4C9D")]
	[CoClass(typeof(DLayoutPropClass))]
	public interface DLayoutProp : IDLayoutProp, _IDLayoutPropEvents_Event
	{
	}
}
