namespace pelmeVio
{
    using System.Runtime.InteropServices;

    /// <param name="NewName" w="in" type="string"></param>
    [ComVisible(false)]
    public delegate void _IPoolEntryEvents_EntryRenamedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string NewName);
}
