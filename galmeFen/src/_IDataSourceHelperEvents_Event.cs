namespace galmeFen
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event interface for _IDataSourceHelperEvents; it has no events, since the source interface
    /// has no methods.
    /// </summary>
    [ComEventInterface(typeof(_IDataSourceHelperEvents), typeof(_IDataSourceHelperEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IDataSourceHelperEvents_Event
    {
    }
}
