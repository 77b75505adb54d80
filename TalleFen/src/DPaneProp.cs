/*
 * Combines IDPaneProp with its events; new DPaneProp() creates a DPanePropClass through CoClass.
 */
using System;
using System.Runtime.InteropServices;

namespace TalleFen
{
	[ComImport]
	[Guid("999FCA8A-101C-40E4-B353-47BE1C8D4C9D")]
	[CoClass(typeof(DPanePropClass))]
	public interface DPaneProp : IDPaneProp, _IDPanePropEvents_Event
	{
	}
}
