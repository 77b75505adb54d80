/*
 * Sink classes that receive COM events and pass each call on to a delegate field held on the sink.
 * Each event method checks its delegate for null and, when one is set, calls it with the same
 * arguments it received. With no delegate set, the event is dropped without error. Every sink also
 * carries a public integer cookie that starts at zero and is left for outside code to set. The
 * constructors are internal, so only this assembly can create sinks, while the public fields let
 * it wire up handlers after construction.
 */
namespace pelmeVio
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FHidden hides the class in type-library browsers, and ClassInterfaceType.None stops a class
    /// interface being generated, so COM sees this object only through the interfaces it
    /// implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDataManagerEvents_SinkHelper : _IDataManagerEvents
    {
        
        /// <summary>
        /// Set to zero by the constructor; nothing in this class reads or changes it afterwards, so
        /// its meaning comes from whichever code assigns it.
        /// </summary>
        public int m_dwCookie;
        
        internal _IDataManagerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IPoolEntriesEvents_SinkHelper : _IPoolEntriesEvents
    {
        
        /// <summary>
        /// Target for EntriesAdded; while null, that event is ignored. The field is public, so
        /// owning code may assign or combine handlers directly.
        /// </summary>
        public _IPoolEntriesEvents_EntriesAddedEventHandler m_EntriesAddedDelegate;
        
        public _IPoolEntriesEvents_EntriesRemovedEventHandler m_EntriesRemovedDelegate;

        public int m_dwCookie;

        /// <summary>
        /// Names arrives typed as object and is handed to the delegate untouched, with no cast or
        /// check of its contents.
        /// </summary>
        public void EntriesAdded(object Names)
        {
            if (this.m_EntriesAddedDelegate != null)
            {
                this.m_EntriesAddedDelegate(Names);
            }
        }

        public void EntriesRemoved(object Names)
        {
            if (this.m_EntriesRemovedDelegate != null)
            {
                this.m_EntriesRemovedDelegate(Names);
            }
        }

        /// <summary>
        /// Clears the cookie and both delegates, so a new sink forwards nothing until a handler is
        /// assigned.
        /// </summary>
        internal _IPoolEntriesEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            m_EntriesAddedDelegate = null;
            m_EntriesRemovedDelegate = null;
        }
    }
    
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IUserVariablesEvents_SinkHelper : _IUserVariablesEvents
    {
        
        /// <summary>
        /// Like the data-manager sink, this class holds only a cookie and no delegate fields, so it
        /// has nowhere to forward calls.
        /// </summary>
        public int m_dwCookie;
        
        internal _IUserVariablesEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
    
    /// <summary>
    /// The event interface comes from ComSignal rather than this namespace, so its
    /// parameter types follow that namespace.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IDataSrcEvents_SinkHelper : ComSignal._IDataSrcEvents
    {
        
        public _IDataSrcEvents_DataChangedEventHandler m_DataChangedDelegate;
        
        public _IDataSrcEvents_DataAddedEventHandler m_DataAddedDelegate;
        
        public _IDataSrcEvents_PropertiesChangedEventHandler m_PropertiesChangedDelegate;
        
        public _IDataSrcEvents_InfoChangedEventHandler m_InfoChangedDelegate;

        public int m_dwCookie;

        public void DataChanged()
        {
            if (this.m_DataChangedDelegate != null)
            {
                this.m_DataChangedDelegate();
            }
        }
        
        /// <summary>
        /// Both times pass straight through: a call with 1.5 and 3.0 reaches the delegate as 1.5
        /// and 3.0, and nothing checks that the start comes before the end.
        /// </summary>
        public void DataAdded(double StartTime, double EndTime)
        {
            if (this.m_DataAddedDelegate != null)
            {
                this.m_DataAddedDelegate(StartTime, EndTime);
            }
        }
        
        public void PropertiesChanged()
        {
            if (this.m_PropertiesChangedDelegate != null)
            {
                this.m_PropertiesChangedDelegate();
            }
        }
        
        /// <summary>
        /// The mask item type comes from ComSignal, while the pool-entry sink takes
        /// DataSourceInformationMaskItem instead.
        /// </summary>
        public void InfoChanged(ComSignal.DataSrcInfoMaskItem Mask)
        {
            if (this.m_InfoChangedDelegate != null)
            {
                this.m_InfoChangedDelegate(Mask);
            }
        }

        /// <summary>
        /// All four delegates start null, so none of this sink's events reach a handler until the
        /// owner assigns one.
        /// </summary>
        internal _IDataSrcEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            m_DataChangedDelegate = null;
            m_DataAddedDelegate = null;
            m_PropertiesChangedDelegate = null;
            m_InfoChangedDelegate = null;
        }
    }
    
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IPoolEntryEvents_SinkHelper : _IPoolEntryEvents
    {
        
        public _IPoolEntryEvents_DataSourceChangedEventHandler m_DataSourceChangedDelegate;
        
        public _IPoolEntryEvents_EntryTypeChangedEventHandler m_EntryTypeChangedDelegate;
        
        public _IPoolEntryEvents_DataChangedEventHandler m_DataChangedDelegate;
        
        public _IPoolEntryEvents_EntryRenamedEventHandler m_EntryRenamedDelegate;
        
        public _IPoolEntryEvents_PropertiesChangedEventHandler m_PropertiesChangedDelegate;
        
        public _IPoolEntryEvents_DataSourceInfoChangedEventHandler m_DataSourceInfoChangedDelegate;
        
        public _IPoolEntryEvents_DataAddedEventHandler m_DataAddedDelegate;

        public int m_dwCookie;

        public void DataSourceChanged()
        {
            if (this.m_DataSourceChangedDelegate != null)
            {
                this.m_DataSourceChangedDelegate();
            }
        }
        
        /// <summary>
        /// NewType is forwarded as the PoolEntryType value received, with no check that it is a
        /// defined member of the enum.
        /// </summary>
        public void EntryTypeChanged(PoolEntryType NewType)
        {
            if (this.m_EntryTypeChangedDelegate != null)
            {
                this.m_EntryTypeChangedDelegate(NewType);
            }
        }
        
        public void DataChanged()
        {
            if (this.m_DataChangedDelegate != null)
            {
                this.m_DataChangedDelegate();
            }
        }
        
        /// <summary>
        /// NewName is passed on as given, even if it is null or empty.
        /// </summary>
        public void EntryRenamed(string NewName)
        {
            if (this.m_EntryRenamedDelegate != null)
            {
                this.m_EntryRenamedDelegate(NewName);
            }
        }
        
        public void PropertiesChanged()
        {
            if (this.m_PropertiesChangedDelegate != null)
            {
                this.m_PropertiesChangedDelegate();
            }
        }
        
        public void DataSourceInfoChanged(DataSourceInformationMaskItem Mask)
        {
            if (this.m_DataSourceInfoChangedDelegate != null)
            {
                this.m_DataSourceInfoChangedDelegate(Mask);
            }
        }
        
        public void DataAdded(double StartTime, double EndTime)
        {
            if (this.m_DataAddedDelegate != null)
            {
                this.m_DataAddedDelegate(StartTime, EndTime);
            }
        }
        
        /// <summary>
        /// The cookie and all seven delegates are reset here. A handler must be assigned to each
        /// field separately, because each event method reads only its own field.
        /// </summary>
        internal _IPoolEntryEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            m_DataSourceChangedDelegate = null;
            m_EntryTypeChangedDelegate = null;
            m_DataChangedDelegate = null;
            m_EntryRenamedDelegate = null;
            m_PropertiesChangedDelegate = null;
            m_DataSourceInfoChangedDelegate = null;
            m_DataAddedDelegate = null;
        }
    }
}
