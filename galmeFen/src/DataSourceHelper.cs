namespace galmeFen
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: carries the GUID of IDataSourceHelper, the class's default interface, and
    /// names DataSourceHelperClass as the class to create.
    /// </summary>
    [ComImport, Guid("94000195-E288-4F49-9B99-4601C7406EAA"), CoClass(typeof(DataSourceHelperClass))]
    public interface DataSourceHelper : IDataSourceHelper, _IDataSourceHelperEvents_Event
    {
    }
}
