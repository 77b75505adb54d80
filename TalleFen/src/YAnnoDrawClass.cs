/*
 * Binds a COM class by its GUID; calling GetHeight forwards to that object, which writes the
 * height into the out parameter.
 */
namespace TalleFen
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("999FCA8A-1053-40E4-B353-47BE1C8D4C9D"), TypeLibType(TypeLibTypeFlags.FAggregatable)]
    public class YAnnoDrawClass : IYAnnoDraw, YAnnoDraw
    {
        [DispId(1)]
        public virtual extern void GetHeight(out int iHeight);
    }
}
