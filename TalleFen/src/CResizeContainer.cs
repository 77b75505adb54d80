/*
 * Combines IResizeContainer with its events; new CResizeContainer() creates a
 * CResizeContainerClass through CoClass.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComImport]
	[Guid("999FCA8A-1045-40E4-B353-47BE1C8D4C9D")]
	[CoClass(typeof(CResizeContainerClass))]
	public interface CResizeContainer : IResizeContainer, _IResizeContainerEvents_Event
	{
	}
}
