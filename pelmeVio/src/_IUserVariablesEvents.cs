namespace pelmeVio
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Outgoing dispinterface of the user variables; it declares no methods. The code gives no IID
    /// for it, so it is declared without ComImport and Guid.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IUserVariablesEvents
    {
    }
}
