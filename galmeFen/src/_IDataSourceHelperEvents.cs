namespace galmeFen
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing dispinterface of the data-source helper; it declares no methods. The GUID is the
    /// one its provider asks the connection point for.
    /// </summary>
    [ComImport, Guid("9F7899B9-A85A-47F3-A3A4-7A8C06262018"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IDataSourceHelperEvents
    {
    }
}
