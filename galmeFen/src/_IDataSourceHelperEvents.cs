namespace galmeFen
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing dispinterface of the data-source helper; it declares no methods. The GUID is the
    /// one its provider asks the connection point for.
    /// </summary>
    [ComImport, Guid("9F7899B9-A85A-47F3-A3A4-7A8C06262018"), InterfaceType((short) 2), TypeLibType((short) 0x1000)]
    public interface _IDataSourceHelperEvents
    {
    }
}
