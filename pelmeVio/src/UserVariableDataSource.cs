namespace pelmeVio
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of UserVariableDataSourceClass. It carries the GUID of ComSignal.IDataSrc,
    /// the class's default interface.
    /// </summary>
    [ComImport, Guid("9FA22481-6ECC-11D5-8EFA-005004ED952C"), CoClass(typeof(UserVariableDataSourceClass))]
    public interface UserVariableDataSource : ComSignal.IDataSrc, _IDataSrcEvents_Event
    {
    }
}
