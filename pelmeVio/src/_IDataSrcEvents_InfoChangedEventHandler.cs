namespace pelmeVio
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <param name="Mask" w="in" type="ComSignal.DataSrcInfoMaskItem"></param>
    [ComVisible(false)]
    public delegate void _IDataSrcEvents_InfoChangedEventHandler([In] ComSignal.DataSrcInfoMaskItem Mask);
}
