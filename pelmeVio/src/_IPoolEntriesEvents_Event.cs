namespace pelmeVio
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Events of _IPoolEntriesEvents, raised by the pool entries.
    /// </summary>
    [ComEventInterface(typeof(_IPoolEntriesEvents), typeof(_IPoolEntriesEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPoolEntriesEvents_Event
    {
        event _IPoolEntriesEvents_EntriesAddedEventHandler EntriesAdded;
        event _IPoolEntriesEvents_EntriesRemovedEventHandler EntriesRemoved;
    }
}
