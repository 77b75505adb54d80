#pragma warning disable 1591

namespace ExportFormatsLib
{
    /// <summary>
    /// Write-only progress interface whose implementation lives in a COM object, so nothing here
    /// checks that minimum, current and maximum stay in order; that is up to the component. Being
    /// dual, it is reached through vtable slots assigned in declaration order, so inserting,
    /// removing or reordering members shifts every later call onto the wrong slot.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [global::System.Runtime.InteropServices.GuidAttribute("8098371E-98AD-0434-BEF3-21B9A51D6B3E")]
    public interface IProgressIndicator
    {
        
        /// <summary>
        /// Late-bound callers find this method by DispId 1 instead of by slot; it has to equal both
        /// the component's dispatch ID and the one repeated on ProgressIndicatorClass, or IDispatch
        /// calls land on another member or fail.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetMinimumValue([global::System.Runtime.InteropServices.In()] int iMinimum);
        
        /// <summary>
        /// Passed by value and in only; with no getter on the interface, a caller that needs the
        /// range again later has to keep its own copy.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetMaximumValue([global::System.Runtime.InteropServices.In()] int iMaximum);
        
        /// <summary>
        /// A plain 32-bit int, so progress counts above int.MaxValue (2,147,483,647) must be scaled
        /// down before being passed, for example reporting 5,000,000,000 bytes as 4,882,812
        /// kilobytes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCurrentValue([global::System.Runtime.InteropServices.In()] int iValue);
    }
    
    /// <summary>
    /// Coclass interface sharing IProgressIndicator's GUID; because of the CoClass attribute, new
    /// ProgressIndicator() creates a ProgressIndicatorClass and hands it back typed as this
    /// interface. It also inherits _IProgressIndicatorEvents_Event, which declares no events, so
    /// the combined type offers only the three setters.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.GuidAttribute("8098371E-98AD-0434-BEF3-21B9A51D6B3E")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(ProgressIndicatorClass))]
    public interface ProgressIndicator : IProgressIndicator, _IProgressIndicatorEvents_Event
    {
    }
    
    /// <summary>
    /// The GUID on this class is the CLSID used to create the COM object, and creation throws a
    /// COMException when no class with that CLSID is registered. ClassInterfaceType.None adds no
    /// class interface of its own, so callers go through IProgressIndicator. The source-interface
    /// string lists interfaces by full name, each ended by \0, with the extra \0 closing the list.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("8098371E-98AD-0436-BEF3-21B9A51D6B3E")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("ExportFormatsLib._IProgressIndicatorEvents\0\0")]
    [global::System.Runtime.InteropServices.ComImport()]
    public class ProgressIndicatorClass : IProgressIndicator, ProgressIndicator, _IProgressIndicatorEvents_Event
    {
        
        /// <summary>
        /// These extern methods have no managed body; with ComImport and InternalCall the runtime
        /// sends each call to the matching slot of the wrapped COM object, so the signatures and
        /// DispIds must stay identical to IProgressIndicator's.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMinimumValue([global::System.Runtime.InteropServices.In()] int iMinimum);
        
        /// <summary>
        /// Same routing as SetMinimumValue; the class repeats the interface's DispId 2 so
        /// class-typed and interface-typed calls reach the same member.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetMaximumValue([global::System.Runtime.InteropServices.In()] int iMaximum);
        
        /// <summary>
        /// DispId 3 matches IProgressIndicator.SetCurrentValue; keep the two declarations in step
        /// when either changes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetCurrentValue([global::System.Runtime.InteropServices.In()] int iValue);
    }
    
    /// <summary>
    /// Coclass interface sharing IFileNameCreator's GUID, so new FileNameCreator() creates a
    /// FileNameCreatorClass; unlike ProgressIndicator it brings in no event interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.GuidAttribute("8098371E-98AD-0432-BEF3-21B9A51D6B3E")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(FileNameCreatorClass))]
    public interface FileNameCreator : IFileNameCreator
    {
    }
    
    /// <summary>
    /// CLSID of the file name component; creation fails with a COMException if it is not
    /// registered. The class names no source interface, so this object has no connection point
    /// wiring in this file.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.GuidAttribute("8098371E-98AD-0433-BEF3-21B9A51D6B3E")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComImport()]
    public class FileNameCreatorClass : IFileNameCreator, FileNameCreator
    {
        
        /// <summary>
        /// All three strings are marshaled in only as BSTRs, so the component cannot change the
        /// caller's strings; a null string reaches it as a null BSTR rather than an empty one.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetFormatString([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Folder, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePrefix, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Extension);
        
        /// <summary>
        /// Takes no inputs, so its result can come only from the COM object's own state, for
        /// example what earlier calls on the same instance stored. The out BSTR is turned into a
        /// managed string and freed by the marshaler, and the caller need not initialize Result.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetFileName([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string Result);
        
        /// <summary>
        /// The array goes across as a SAFEARRAY whose element type follows the managed array's;
        /// being marked In on a ref parameter, it is passed in only and a replacement array from
        /// the component is not copied back into the caller's variable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Channels([global::System.Runtime.InteropServices.In()] ref global::System.Array pChannels);
        
        /// <summary>
        /// Returns nothing; because the method is not PreserveSig, a failure HRESULT from the
        /// component surfaces as an exception rather than as a return value the caller could
        /// ignore.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void MakeDirInclSubDirs([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FullDirname);
        
        /// <summary>
        /// Two out strings filled from one path; SplitFullPath below does the same and also returns
        /// the extension separately.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPathAndFilename([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FullFilename, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string RetPath, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string RetFile);
        
        /// <summary>
        /// Three out BSTRs are each converted to managed strings; the caller's variables are
        /// overwritten even if they held values before the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SplitFullPath([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FullFilename, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string RetPath, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string RetFile, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string RetExtension);
        
        /// <summary>
        /// For a COM interface method the bool is marshaled by default as a VARIANT_BOOL, where 0
        /// means false and -1 means true, and the marshaler converts it back to a managed bool.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ParameterInFile([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrModifier, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath, out bool bPresent);
        
        /// <summary>
        /// The input is passed in only and the result comes back in a separate out string, so
        /// bstrString is left unchanged for the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReplaceParameters([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrString, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrResult);
    }
    
    /// <summary>
    /// Its DispIds run 1, 2, 10, 11, 12, 13, 19, 22 with gaps; they have to match the component's
    /// and must not be renumbered to close the gaps. FileNameCreatorClass repeats these members in
    /// the same order and with the same IDs.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.GuidAttribute("8098371E-98AD-0432-BEF3-21B9A51D6B3E")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IFileNameCreator
    {
        
        /// <summary>
        /// Same signature and DispId as FileNameCreatorClass.SetFormatString; changing one without
        /// the other lets class-typed and interface-typed calls diverge.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFormatString([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Folder, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FilePrefix, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Extension);
        
        /// <summary>
        /// First and second vtable slots are SetFormatString and GetFileName; later members follow
        /// in declaration order regardless of their DispIds.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetFileName([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string Result);
        
        /// <summary>
        /// Same SAFEARRAY rule as on the class: passed in only, with no copy-back to the caller's
        /// variable.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Channels([global::System.Runtime.InteropServices.In()] ref global::System.Array pChannels);
        
        /// <summary>
        /// A failure HRESULT from the component becomes an exception here too, since no member in
        /// this file is PreserveSig.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MakeDirInclSubDirs([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FullDirname);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetPathAndFilename([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FullFilename, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string RetPath, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string RetFile);
        
        /// <summary>
        /// Returns one more out value than GetPathAndFilename; both keep their slots by position,
        /// so neither can be moved without breaking calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SplitFullPath([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FullFilename, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string RetPath, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string RetFile, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string RetExtension);
        
        /// <summary>
        /// The bool result comes back as a VARIANT_BOOL and is converted to true or false for the
        /// caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ParameterInFile([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrModifier, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPath, out bool bPresent);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReplaceParameters([global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrString, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string bstrResult);
    }
    
    /// <summary>
    /// Export form values. All except the last are single bits; 65 equals 64 plus 1, so it overlaps
    /// nicExp_RalsaRoForm and nicExp_FixedExtension when read as flags.
    /// </summary>
    public enum tagnicExportFormType
    {
        
        /// <summary>
        /// Zero has no bits, so v &amp; nicExp_StandardForm is always 0; test for this value with
        /// == rather than with &amp;.
        /// </summary>
        nicExp_StandardForm = 0,
        
        nicExp_FixedExtension = 1,
        
        nicExp_ASCIIForm = 2,
        
        /// <summary>
        /// A single bit; with 2 it forms 6 (ASCII and WAV together) when read as flags, though the
        /// enum carries no Flags attribute.
        /// </summary>
        nicExp_WAVForm = 4,
        
        nicExp_StandardEvents = 8,
        
        nicExp_DbFolder = 16,
        
        nicExp_ExcelForm = 32,
        
        /// <summary>
        /// (v &amp; nicExp_RalsaRoForm) != 0 is true for both 64 and 65, so code that tests by bits
        /// has to check for nicExp_TeamProFormat first to tell them apart.
        /// </summary>
        nicExp_RalsaRoForm = 64,
        
        /// <summary>
        /// A switch on the value matches 65 exactly; as bits it reads as 64 | 1, so 65 &amp;
        /// nicExp_FixedExtension gives 1 as well.
        /// </summary>
        nicExp_TeamProFormat = 65,
    }
    
    /// <summary>
    /// Same names and values as tagnicExportFormType, so casting from one to the other keeps the
    /// number, e.g. nicExp_ExcelForm stays 32. Neither enum has the Flags attribute, so ToString on
    /// a combination such as 34 yields "34", not member names.
    /// </summary>
    public enum nicExportFormType
    {
        
        nicExp_StandardForm = 0,
        
        nicExp_FixedExtension = 1,
        
        nicExp_ASCIIForm = 2,
        
        nicExp_WAVForm = 4,
        
        nicExp_StandardEvents = 8,
        
        nicExp_DbFolder = 16,
        
        nicExp_ExcelForm = 32,
        
        nicExp_RalsaRoForm = 64,
        
        /// <summary>
        /// Because 65 shares its bits with nicExp_RalsaRoForm and nicExp_FixedExtension, converting
        /// flag combinations back to a single form type is ambiguous for 65.
        /// </summary>
        nicExp_TeamProFormat = 65,
    }
    
    /// <summary>
    /// Sequential values 0 to 5, not bits, so combining two with | does not keep both:
    /// Exit_Code_Yes | Exit_Code_No is 2 | 3 = 3, which reads as Exit_Code_No.
    /// </summary>
    public enum Exit_Code
    {
        
        /// <summary>
        /// As the 0 member, this is the value of an Exit_Code field that was never assigned.
        /// </summary>
        Exit_Code_NoExit = 0,
        
        Exit_Code_YesAll = 1,
        
        Exit_Code_Yes = 2,
        
        Exit_Code_No = 3,
        
        Exit_Code_Cancel = 4,
        
        Exit_Code_Other = 5,
    }
    
    /// <summary>
    /// Dual COM interface for an export component that is configured through properties and run
    /// through Export, with ShowForm and GetEstimateSize alongside. Members reach the component by
    /// vtable slot in declaration order, so properties and methods interleaved here must stay in
    /// this order. ExportName carries DispId 0, the ID of an object's default value for late-bound
    /// callers, and DefaultMember makes it the default member for .NET reflection as well.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [global::System.Runtime.InteropServices.GuidAttribute("8098371E-98AD-041D-BEF3-21B9A51D6B3E")]
    [global::System.Reflection.DefaultMemberAttribute("ExportName")]
    public interface IExportBase
    {
        
        /// <summary>
        /// Read-only: only a getter is declared, so no put accessor exists for callers to use.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        string ExportName
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Getter and setter share DispId 1; IDispatch tells a property get from a property put by
        /// the invoke kind, not by a separate ID.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        string ExportTitle
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(1)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The setter passes the string in only as a BSTR, so the component cannot change the
        /// caller's string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        string Path
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(2)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// String property with both accessors, marshaled as a BSTR in each direction.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        string FileNamePrefix
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(3)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Same pattern as FileNamePrefix; each accessor occupies its own vtable slot in
        /// declaration order.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        string Extension
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(4)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Get and put both use DispId 5.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        string ExportOrigin
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(5)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(5)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// A plain double; nothing in this declaration ties it to EndTime, so StartTime &lt;=
        /// EndTime is not enforced here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        double StartTime
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(6)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(6)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Setter takes the value in only; the getter returns whatever the component holds.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        double EndTime
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(7)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(7)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Double with no unit stated here; the getter and setter share DispId 8.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        double ExportXStep
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(8)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(8)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read-only and typed with nicResampleSupportFlag; ComAliasName records the type library's
        /// name for that enum. The value arrives as an integer, so a number that is not a named
        /// member, such as 3, still converts without error.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Runtime.InteropServices.ComAliasNameAttribute("ExportFormatsLib.nicResampleSupportFlag")]
        nicResampleSupportFlag ResampleRequired
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(9)]
            [return: global::System.Runtime.InteropServices.ComAliasNameAttribute("ExportFormatsLib.nicResampleSupportFlag")]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A bool property on a COM interface is marshaled by default as a VARIANT_BOOL, 0 for
        /// false and -1 for true.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        bool ShowStandardForm
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(10)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(10)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Get and put share DispId 11.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        bool ExportTrigger
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(11)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(11)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Double with both accessors; no relation to StartTime or EndTime is checked in this
        /// declaration.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        double TriggerTime
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(12)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(12)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read-only, so callers can only observe this value through the component.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        bool MultipleFiles
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(13)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// 32-bit int with both accessors.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        int AutoNumberValue
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(14)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(14)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Double with both accessors under DispId 15.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        double InvalidSampleValue
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(15)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(15)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Channels is passed in only, as on FileNameCreator. Result is In and Out, so the
        /// interface pointer goes both ways and the caller's variable may hold a different progress
        /// object after the call; read it afterwards rather than keeping a copy taken before.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Export([global::System.Runtime.InteropServices.In()] ref global::System.Array Channels, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] ref global::LegacyRecording.IRecordingProgress Result);
        
        /// <summary>
        /// Takes and returns nothing; any failure from the component surfaces as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowForm();
        
        /// <summary>
        /// Bool marshaled as a VARIANT_BOOL, as for the other bool properties.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        bool ResamplingEnabled
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(18)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(18)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Plain int with get and put under DispId 19.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        int Language
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(19)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(19)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// Read-only bool, so only the component decides its value.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        bool EventChannelSupport
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(20)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Get and put share DispId 21.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        bool TriggerTimeAlign
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(21)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(21)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The two inputs go by value; lBytes and lByteMultiplier are ref, so C# requires them to
        /// be assigned before the call, and both are copied to the component and back.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetEstimateSize([global::System.Runtime.InteropServices.In()] int lSamples, [global::System.Runtime.InteropServices.In()] int lSampleMultiplier, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref int lBytes, [global::System.Runtime.InteropServices.In()] [global::System.Runtime.InteropServices.Out()] ref int lByteMultiplier);
        
        /// <summary>
        /// Last member of the interface and so its last vtable slot; new members appended after it
        /// leave existing slots untouched.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        bool OverwriteFiles
        {
            [global::System.Runtime.InteropServices.DispIdAttribute(23)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [global::System.Runtime.InteropServices.DispIdAttribute(23)]
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }
    }
    
    /// <summary>
    /// Single bits 1, 2 and 4 with no overlap, so v &amp; flag tests are unambiguous, unlike the
    /// export form types. There is no zero member, so default(tagnicResampleSupportFlag) has no
    /// name.
    /// </summary>
    public enum tagnicResampleSupportFlag
    {
        
        nicRSF_Supported = 1,
        
        nicRSF_Unsupported = 2,
        
        nicRSF_Required = 4,
    }
    
    /// <summary>
    /// Same values as tagnicResampleSupportFlag; this is the type ResampleRequired returns.
    /// </summary>
    public enum nicResampleSupportFlag
    {
        
        nicRSF_Supported = 1,
        
        nicRSF_Unsupported = 2,
        
        nicRSF_Required = 4,
    }

    /// <summary>
    /// Pure dispatch interface: calls into a sink would come only through IDispatch.Invoke by
    /// DispId, so member order would not matter here but IDs would. It declares no members.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.GuidAttribute("8098371E-98AD-0435-BEF3-21B9A51D6B3E")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IProgressIndicatorEvents
    {
    }

    /// <summary>
    /// ComEventInterface links this managed event interface to the source interface and to the
    /// provider type that works with the connection point. It declares no events, and
    /// ComVisible(false) keeps it out of COM.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IProgressIndicatorEvents), typeof(_IProgressIndicatorEvents_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _IProgressIndicatorEvents_Event
    {
    }

    /// <summary>
    /// Implements the source interface, so an instance can be handed to a connection point as the
    /// sink object.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IProgressIndicatorEvents_SinkHelper : _IProgressIndicatorEvents
    {
        
        /// <summary>
        /// Public so code outside the helper can store a connection cookie in it; it is 0 until
        /// set.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create sink helpers.
        /// </summary>
        internal _IProgressIndicatorEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    internal sealed partial class _IProgressIndicatorEvents_EventProvider : _IProgressIndicatorEvents_Event, global::System.IDisposable
    {
        
        /// <summary>
        /// The COM object that owns the connection points; assigned once in the constructor and
        /// required by Init.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Non-generic list for sink helpers; null until Init creates it empty.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until Init stores the point that FindConnectionPoint returns.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Must run after the constructor, because it reads m_ConnectionPointContainer; it fills
        /// both remaining fields.
        /// </summary>
        private void Init()
        {
            global::System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // The interface ID of the connection point to look up is built from this fixed byte
            // array.
            global::System.Guid tmp = new global::System.Guid(new byte[] { 30, 55, 152, 128, 173, 152, 53, 4, 190, 243, 33, 185, 165, 29, 107, 62 });
            // The interface declaration makes a failure HRESULT an exception, in which case
            // m_ConnectionPoint and m_aEventSinkHelpers are left unassigned.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp, out pCP);
            m_ConnectionPoint = pCP;
            // Created only after the lookup succeeds, so a failed lookup leaves the list null too.
            m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }

        /// <summary>
        /// The cast throws InvalidCastException when container does not support
        /// IConnectionPointContainer; a null container passes the cast and makes Init throw
        /// NullReferenceException later. Init is not called here, so the other two fields stay null
        /// until it runs.
        /// </summary>
        public _IProgressIndicatorEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// Runs the finalizer logic eagerly and then tells the GC not to run it again.
        /// </summary>
        public void Dispose()
        {
            // Looks up an instance, non-public method named Finalize by reflection and invokes it
            // with no arguments.
            this.GetType().GetMethod("Finalize", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Prevents the GC from calling the finalizer a second time after Dispose has already
            // run it.
            global::System.GC.SuppressFinalize(this);
        }
    }
}
