/*
 * Declares the seven events of a pool entry. The ComEventInterface attribute names
 * _IPoolEntryEvents_EventProvider as the class the runtime uses to implement them, so each add or
 * remove advises or unadvises one sink helper.
 */
namespace pelmeVio
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Events of _IPoolEntryEvents, raised by a pool entry.
    /// </summary>
    [ComEventInterface(typeof(_IPoolEntryEvents), typeof(_IPoolEntryEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IPoolEntryEvents_Event
    {
        event _IPoolEntryEvents_DataSourceChangedEventHandler DataSourceChanged;
        event _IPoolEntryEvents_EntryTypeChangedEventHandler EntryTypeChanged;
        event _IPoolEntryEvents_DataChangedEventHandler DataChanged;
        /// <summary>
        /// Handlers receive the entry's new name as a string marshaled from a BSTR.
        /// </summary>
        event _IPoolEntryEvents_EntryRenamedEventHandler EntryRenamed;
        event _IPoolEntryEvents_PropertiesChangedEventHandler PropertiesChanged;
        event _IPoolEntryEvents_DataSourceInfoChangedEventHandler DataSourceInfoChanged;
        event _IPoolEntryEvents_DataAddedEventHandler DataAdded;
    }
}
