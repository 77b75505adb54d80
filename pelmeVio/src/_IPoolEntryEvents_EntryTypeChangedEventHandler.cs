namespace pelmeVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <param name="NewType" w="in" type="PoolEntryType"></param>
    [ComVisible(false)]
    public delegate void _IPoolEntryEvents_EntryTypeChangedEventHandler([In] PoolEntryType NewType);
}
