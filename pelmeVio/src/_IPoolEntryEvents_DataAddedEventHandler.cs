namespace pelmeVio
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <returns>Void.</returns>
    [ComVisible(false)]
    public delegate void _IPoolEntryEvents_DataAddedEventHandler([In] double StartTime, [In] double EndTime);
}
