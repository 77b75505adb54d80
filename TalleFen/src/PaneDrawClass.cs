using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using TalleFen;

namespace TalleFen
{
    /// <summary>
    /// Wrapper class for the original CoClass:
    /// TalleFen.PaneDrawClass
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FAggregatable)]
    [Guid("999FCA8A-1044-40E4-B353-47BE1C8D4C9D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class PaneDrawClass : TalleFen.IPaneDraw, TalleFen.PaneDraw
    {
        /// <summary>
        /// The height arrives through an out parameter. Unlike LiveViewClass, its TypeLibType
        /// lacks the FCanCreate flag.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetHeight(out int iHeight);
    }
}
