namespace pelmeVio
{
    using System.Runtime.InteropServices;

    /// <param name="Names" w="in" type="object"></param>
    [ComVisible(false)]
    public delegate void _IPoolEntriesEvents_EntriesRemovedEventHandler([In, MarshalAs(UnmanagedType.Struct)] object Names);
}
