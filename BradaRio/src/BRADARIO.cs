/*
 * Declares managed bindings so .NET code can call a COM server and receive its callbacks. Managed
 * callers create the server through the MisadexCdServ interface, which the CoClass attribute maps
 * to MisadexCdServClass. The runtime forwards each extern call to the COM object, passing strings
 * as BSTRs. The server reports back through the Transfer event: handlers subscribe through
 * _IMisadexCdServEvents_Event, whose attribute names the event provider type. An
 * _IMisadexCdServEvents_SinkHelper object takes each COM callback and forwards it to the stored
 * delegate.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BradaRio {

    /// <summary>
    /// Creatable coclass with no generated class interface, so callers reach its members only
    /// through the interfaces it implements. ComSourceInterfaces takes a list of source interface
    /// names separated and ended by null characters; here it lists just the one events interface.
    /// </summary>
    [ComImport]
    [ComSourceInterfaces("BradaRio._IMisadexCdServEvents\u0000\u0000")]
    [Guid("DCB4AF48-4635-46AB-B9DE-01D35CC36CD6"), ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MisadexCdServClass : IMisadexCdServ, MisadexCdServ, _IMisadexCdServEvents_Event {
        /// <summary>
        /// These methods have no managed body; the runtime routes each one to the COM object. The
        /// DispId on each method here must match the one on IMisadexCdServ, because late-bound
        /// callers find methods by that ID and not by name or by order in the file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void MisadexInitialize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void MisadexEject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void MisadexAddFolder([MarshalAs(UnmanagedType.BStr)] string folder);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void MisadexAddFile([MarshalAs(UnmanagedType.BStr)] string file, [MarshalAs(UnmanagedType.BStr)] string path);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void MisadexMoveToFolder([MarshalAs(UnmanagedType.BStr)] string csFoldername);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void MisadexSetVolumeLabel([MarshalAs(UnmanagedType.BStr)] string csName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void MisadexClose();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void MisadexOverWriteDisc();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void MisadexWriteDisc();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void MisadexClear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void MisadexResult(ref uint hr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void MisadexCheckForMedia([MarshalAs(UnmanagedType.BStr)] string csDrive);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern void Send([MarshalAs(UnmanagedType.Struct)] object data);
        /// <summary>
        /// Adding or removing a handler here goes through the event provider that the
        /// ComEventInterface attribute names on _IMisadexCdServEvents_Event.
        /// </summary>
        public virtual extern event _IMisadexCdServEvents_TransferEventHandler Transfer;
    }

    /// <summary>
    /// Has the same GUID as IMisadexCdServ. Because of CoClass, writing new MisadexCdServ() in C#
    /// creates a MisadexCdServClass instance.
    /// </summary>
    [ComImport]
    [Guid("DCB4AF47-4635-46AB-B9DE-01D35CC36CD6"), CoClass(typeof(MisadexCdServClass))]
    public interface MisadexCdServ : IMisadexCdServ, _IMisadexCdServEvents_Event {
    }

    /// <summary>
    /// Dual interface, so the same methods can be reached through the vtable or through IDispatch
    /// by their DispIds.
    /// </summary>
    [ComImport]
    [Guid("DCB4AF47-4635-46AB-B9DE-01D35CC36CD6"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMisadexCdServ {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Send([MarshalAs(UnmanagedType.Struct)] object data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void MisadexInitialize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void MisadexEject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void MisadexAddFolder([MarshalAs(UnmanagedType.BStr)] string folder);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void MisadexAddFile([MarshalAs(UnmanagedType.BStr)] string file, [MarshalAs(UnmanagedType.BStr)] string path);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void MisadexMoveToFolder([MarshalAs(UnmanagedType.BStr)] string csFoldername);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void MisadexSetVolumeLabel([MarshalAs(UnmanagedType.BStr)] string csName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void MisadexClose();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void MisadexOverWriteDisc();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void MisadexWriteDisc();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void MisadexClear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void MisadexResult(ref uint hr);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void MisadexCheckForMedia([MarshalAs(UnmanagedType.BStr)] string csDrive);
    }

    /// <summary>
    /// Pure dispatch interface for the outgoing callback. The server calls Transfer by DispId 1, so
    /// that ID must stay the same.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("DCB4AF49-4635-46AB-B9DE-01D35CC36CD6"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IMisadexCdServEvents {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void Transfer([MarshalAs(UnmanagedType.Struct)] object data);
    }

    /// <summary>
    /// ComVisible(false) keeps this managed-only delegate out of what COM can see. It carries the
    /// variant passed to Transfer.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IMisadexCdServEvents_TransferEventHandler([MarshalAs(UnmanagedType.Struct)] object data);

    [ComEventInterface(typeof(_IMisadexCdServEvents), typeof(_IMisadexCdServEvents_EventProvider))]
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IMisadexCdServEvents_Event {
        event _IMisadexCdServEvents_TransferEventHandler Transfer;
    }

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class _IMisadexCdServEvents_SinkHelper : _IMisadexCdServEvents {
        public int m_dwCookie;
        public _IMisadexCdServEvents_TransferEventHandler m_TransferDelegate;
        /// <summary>
        /// COM calls this method when the server raises Transfer.
        /// </summary>
        public void Transfer(object data)
        {
            // If no delegate has been stored, the callback is dropped without any error.
            if (this.m_TransferDelegate != null) {
                this.m_TransferDelegate(data);
            }
        }
        /// <summary>
        /// Internal constructor: only code in this assembly can create sinks. The cookie starts at
        /// 0, and nothing in this class reads or changes it later.
        /// </summary>
        internal _IMisadexCdServEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_TransferDelegate = null;
        }
    }
}
