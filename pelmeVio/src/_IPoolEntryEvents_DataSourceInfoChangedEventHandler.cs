namespace pelmeVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <param name="Mask" w="in" type="DataSourceInformationMaskItem"></param>
    [ComVisible(false)]
    public delegate void _IPoolEntryEvents_DataSourceInfoChangedEventHandler([In] DataSourceInformationMaskItem Mask);
}
