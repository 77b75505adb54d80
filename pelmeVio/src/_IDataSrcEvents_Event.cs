namespace pelmeVio
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Events of ComSignal._IDataSrcEvents with this namespace's delegates; subscribing advises a
    /// _IDataSrcEvents_SinkHelper of this namespace.
    /// </summary>
    [ComEventInterface(typeof(ComSignal._IDataSrcEvents), typeof(_IDataSrcEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IDataSrcEvents_Event
    {
        event _IDataSrcEvents_DataChangedEventHandler DataChanged;
        event _IDataSrcEvents_DataAddedEventHandler DataAdded;
        event _IDataSrcEvents_PropertiesChangedEventHandler PropertiesChanged;
        event _IDataSrcEvents_InfoChangedEventHandler InfoChanged;
    }
}
