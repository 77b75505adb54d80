/*
 * Declares the managed bindings for a COM signal display control, with no logic of their own
 * beyond event forwarding. SignalViewerClass is the creatable class, and the runtime forwards each
 * of its extern methods to the COM object by DispId. The control's calls come in through
 * _ILifeDisplayEvents, which _ILifeDisplayEvents_SinkHelper implements by handing each call to a
 * delegate field. ILines and ILine expose a collection of named lines, and the enums supply the
 * numeric values passed across COM.
 */
namespace LIFEFREQVIEWLib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// FHidden hides the type, and ClassInterfaceType.None exposes no class interface to COM, so
	/// the control reaches this object only through _ILifeDisplayEvents.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _ILifeDisplayEvents_SinkHelper : _ILifeDisplayEvents
	{
		/// <summary>
		/// These are public fields rather than events, so whoever wires the sink assigns them
		/// directly; a null field means that callback does nothing.
		/// </summary>
		public _ILifeDisplayEvents_LineRemovedEventHandler m_LineRemovedDelegate = null;
		public _ILifeDisplayEvents_InitializedEventHandler m_InitializedDelegate = null;
		/// <summary>
		/// Starts at 0; no method of this class reads or writes it.
		/// </summary>
		public int m_dwCookie = 0;

		/// <summary>
		/// Being internal, only code in this assembly can create a sink.
		/// </summary>
		internal _ILifeDisplayEvents_SinkHelper()
		{
		}

		/// <summary>
		/// Called by the control through the event interface; the name is passed unchanged to the
		/// delegate, and nothing is returned to the control.
		/// </summary>
		public void LineRemoved(string sInternalName)
		{
			if (m_LineRemovedDelegate != null)
			{
				m_LineRemovedDelegate(sInternalName);
			}
		}

		/// <summary>
		/// Same forwarding as LineRemoved, but with no arguments.
		/// </summary>
		public void Initialized()
		{
			if (m_InitializedDelegate != null)
			{
				m_InitializedDelegate();
			}
		}
	}

	/// <summary>
	/// These numeric values are what InvokeCommand sends across COM, so renumbering a member
	/// changes which command the control receives; they are neither contiguous nor in ascending
	/// order of declaration.
	/// </summary>
	public enum FreqViewMenuCommand
	{
		ID_PANE_AUTOFIXYAXIS = 101,
		ID_DISPLAY_ADDCURSOR = 250,
		ID_DISPLAY_DELETECURSOR = 251,
		ID_DISPLAY_ZOOMOUT = 252,
		ID_DISPLAY_PROPERTY = 255,
		ID_DISPLAY_UNZOOM = 283,
		ID_DISPLAY_GRID_OFF = 289,
		ID_DISPLAY_GRID_HORIZONTAL = 290,
		ID_DISPLAY_GRID_VERTICAL = 291,
		ID_DISPLAY_GRID_HORIZONTALANDVERTICAL = 292,
		ID_DISPLAY_ADDANNOTATION = 274,
		ID_DISPLAY_DELETEANNOTATION = 275,
		ID_DISPLAY_ADDPEAKCURSOR = 277,
	}

	/// <summary>
	/// Name has only a getter, while Width, Color and OverrideColor can be read and written.
	/// </summary>
	[ComImport, Guid("8CB9B9F9-149C-42BA-9131-A04C2A03F585"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ILine
	{
		[DispId(1)]
		string Name { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

		[DispId(2)]
		uint Width { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

		/// <summary>
		/// OLE_COLOR is held as a uint in 0x00BBGGRR order, so pure red is 0x000000FF and pure blue
		/// is 0x00FF0000.
		/// </summary>
		[DispId(3)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint Color { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] 
		   [return: ComAliasName("stdole.OLE_COLOR")] get; [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] [param: In, 
		  ComAliasName("stdole.OLE_COLOR")] set; }

		[DispId(4)]
		bool OverrideColor { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
	}

	[ComImport, Guid("15380852-9663-42BB-9992-7D286BBC41EF"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface ILines
	{
		/// <summary>
		/// The key is marshaled as a VARIANT, so a caller may pass either a string name or an
		/// integer index; DispId 0 makes this the default member.
		/// </summary>
		[DispId(0)]
		ILine this[[In, MarshalAs(UnmanagedType.Struct)] object NameOrIndex] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		[DispId(4)]
		uint Count { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Returns the ILine for the line just added, so its width and color can be set at once.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ILine AddLine([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveLine([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAll();
	}

	public enum LifeAxisMode
	{
		FULL = 0,
		AUTO = 1,
		FIX = 2,
	}

	/// <summary>
	/// Values run without gaps from 0 to 18, so any int in that range casts to a named member.
	/// </summary>
	public enum LifeViewFormat
	{
		MAG = 0,
		DB_MAG = 1,
		LOG_MAG = 2,
		REAL = 3,
		DB_REAL = 4,
		IMAGINARY = 5,
		DB_IMAGINARY = 6,
		PHASE = 7,
		UNWRAP_PHASE = 8,
		POLAR = 9,
		VECTOR = 10,
		ORBIT = 11,
		REAL_IMAGINARY = 12,
		MAG_PHASE = 13,
		DB_MAG_PHASE = 14,
		LOG_MAG_PHASE = 15,
		NORMALIZED = 16,
		FREQ = 17,
		CUMULATIVE = 18,
	}

	/// <summary>
	/// Because of CoClass, writing new SignalViewer() in C# creates a SignalViewerClass; the
	/// interface shares its GUID with _ILifeDisplay.
	/// </summary>
	[ComImport, Guid("181A538C-B7D9-4751-900E-DC0F173A4912"), CoClass(typeof(SignalViewerClass))]
	public interface SignalViewer : _ILifeDisplay, _ILifeDisplayEvents_Event
	{
	}

	/// <summary>
	/// ComSourceInterfaces names _ILifeDisplayEvents as the outgoing event interface, in a list
	/// ended by two null characters; FControl and FCanCreate mark it as a creatable control.
	/// </summary>
	[ComImport, Guid("C252302E-1243-4F8C-8DB8-03FD0192E46E"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ComSourceInterfaces("LIFEFREQVIEWLib._ILifeDisplayEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
	public class SignalViewerClass : _ILifeDisplay, SignalViewer, _ILifeDisplayEvents_Event
	{
		/// <summary>
		/// With PreserveSig the int returned is the raw HRESULT and no exception is thrown, so
		/// callers must check it: 0 is S_OK and any negative value is a failure.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int InstallSignal([MarshalAs(UnmanagedType.BStr)] string SigName);

		[DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int UninstallSignal([MarshalAs(UnmanagedType.BStr)] string SigName);

		[DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int UpdateSignalData([MarshalAs(UnmanagedType.BStr)] string SigName);

		[DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int SaveMetafile([MarshalAs(UnmanagedType.BStr)] string sFileName, uint Width, uint height);

		/// <summary>
		/// bytelength is passed by reference, so the control can write a length back into the
		/// caller's variable; the handle travels as a plain int.
		/// </summary>
		[DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int QueryMetaData([ComAliasName("stdole.OLE_HANDLE")] int @global, uint Width, uint height, ref uint bytelength);

		[DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int ScaleX(int scale);

		[DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int ScaleY(int scale);

		[DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int SetCursorPosition(uint offset);

		/// <summary>
		/// The enum crosses COM as its underlying int, for example ID_DISPLAY_ZOOMOUT as 252.
		/// </summary>
		[DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int InvokeCommand(FreqViewMenuCommand command);

		[DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int MoveViewOrgVertical(int scale);

		[DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int MoveViewOrgHorizontal(int scale);

		[DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int MoveCursorByDelta(int lDelta);

		[DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern int SaveCursorSpace(int lDelta);

		/// <summary>
		/// -552 is the standard DispId for an About box; with a void return under PreserveSig, a
		/// failure HRESULT cannot be seen by the caller.
		/// </summary>
		[DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void AboutBox();

		/// <summary>
		/// These events are routed through _ILifeDisplayEvents_Event, which attaches handlers to
		/// the control's events.
		/// </summary>
		public virtual extern event _ILifeDisplayEvents_LineRemovedEventHandler LineRemoved;

		public virtual extern event _ILifeDisplayEvents_InitializedEventHandler Initialized;
	}

	/// <summary>
	/// InterfaceIsIDispatch marks this as dispatch-only, so calls are routed through IDispatch by DispId
	/// and the declaration order here does not affect binding.
	/// </summary>
	[ComImport, Guid("181A538C-B7D9-4751-900E-DC0F173A4912"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _ILifeDisplay
	{
		/// <summary>
		/// DispIds 1 to 13 and -552 match SignalViewerClass member by member, so a call made
		/// through either type reaches the same control method.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int InstallSignal([MarshalAs(UnmanagedType.BStr)] string SigName);

		[DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int UninstallSignal([MarshalAs(UnmanagedType.BStr)] string SigName);

		[DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int UpdateSignalData([MarshalAs(UnmanagedType.BStr)] string SigName);

		[DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int SaveMetafile([MarshalAs(UnmanagedType.BStr)] string sFileName, uint Width, uint height);

		[DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int QueryMetaData([ComAliasName("stdole.OLE_HANDLE")] int @global, uint Width, uint height, ref uint bytelength);

		[DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int ScaleX(int scale);

		[DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int ScaleY(int scale);

		[DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int SetCursorPosition(uint offset);

		[DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int InvokeCommand(FreqViewMenuCommand command);

		[DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int MoveViewOrgVertical(int scale);

		[DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int MoveViewOrgHorizontal(int scale);

		[DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int MoveCursorByDelta(int lDelta);

		[DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int SaveCursorSpace(int lDelta);

		[DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AboutBox();
	}

	/// <summary>
	/// The control fires DispId 1 for LineRemoved and 2 for Initialized; the sink helper implements
	/// this interface to receive them.
	/// </summary>
	[ComImport, Guid("CAEC5024-D916-4DF8-8280-D9D40DF484B1"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _ILifeDisplayEvents
	{
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void LineRemoved([MarshalAs(UnmanagedType.BStr)] string sInternalName);

		[DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Initialized();
	}

	/// <summary>
	/// ComEventInterface links these managed events to _ILifeDisplayEvents and to the provider type
	/// named there; ComVisible(false) keeps the interface out of COM.
	/// </summary>
	[ComEventInterface(typeof(_ILifeDisplayEvents), typeof(_ILifeDisplayEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _ILifeDisplayEvents_Event
	{
		event _ILifeDisplayEvents_LineRemovedEventHandler LineRemoved;

		event _ILifeDisplayEvents_InitializedEventHandler Initialized;
	}

	/// <summary>
	/// Its parameterless signature matches _ILifeDisplayEvents.Initialized, which the sink helper
	/// invokes.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ILifeDisplayEvents_InitializedEventHandler();

	/// <summary>
	/// The name arrives as a BSTR and is marshaled to a string before the handler runs.
	/// </summary>
	[ComVisible(false)]
	public delegate void _ILifeDisplayEvents_LineRemovedEventHandler([MarshalAs(UnmanagedType.BStr)] string sInternalName);
}
