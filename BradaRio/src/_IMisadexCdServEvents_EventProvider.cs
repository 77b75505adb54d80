/*
 * Hooks .NET handlers for the Transfer event up to a COM object's connection point. The first
 * add_Transfer call runs Init to find the connection point. Each handler gets its own sink helper,
 * which is advised and then kept in a list. remove_Transfer unadvises the matching sink, and after
 * the last one it releases the connection point. Both accessors lock on the instance.
 */
namespace BradaRio {

#region _IMisadexCdServEvents_EventProvider class

internal sealed partial class _IMisadexCdServEvents_EventProvider : 
	_IMisadexCdServEvents_Event, System.IDisposable
{
	private void Init() {
		System.Runtime.InteropServices.ComTypes.IConnectionPoint cp = null;
		// Interface ID of the outgoing interface whose connection point is looked up.
		System.Guid g = new System.Guid(new byte[] {
				(byte)0x49,
				(byte)0xaf,
				(byte)0xb4,
				(byte)0xdc,
				(byte)0x35,
				(byte)0x46,
				(byte)0xab,
				(byte)0x46,
				(byte)0xb9,
				(byte)222,
				(byte)1,
				(byte)211,
				(byte)92,
				(byte)195,
				(byte)108,
				(byte)214 });
		m_ConnectionPointContainer.FindConnectionPoint(ref g, out cp);
		m_ConnectionPoint = cp;
		
		m_aEventSinkHelpers = new System.Collections.ArrayList();
	}
	
	public void add_Transfer(BradaRio._IMisadexCdServEvents_TransferEventHandler handler) {
		System.Threading.Monitor.Enter(this);
		try {
			if (m_ConnectionPoint == null) Init();
			
			_IMisadexCdServEvents_SinkHelper sinkHelper = new _IMisadexCdServEvents_SinkHelper();
		
			// Advise writes the cookie into the sink helper, and remove_Transfer later passes it
			// to Unadvise.
			m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
			sinkHelper.m_TransferDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		} finally {
			System.Threading.Monitor.Exit(this);
		}
	}
	
	public void remove_Transfer(BradaRio._IMisadexCdServEvents_TransferEventHandler handler) {
		System.Threading.Monitor.Enter(this);
		try {
			if (m_aEventSinkHelpers != null) {
				int count = m_aEventSinkHelpers.Count;
				// Only the first sink whose delegate equals handler is removed, and an unknown
				// handler changes nothing.
				for (int i = 0; i < count; i++) {
					_IMisadexCdServEvents_SinkHelper sinkHelper =(_IMisadexCdServEvents_SinkHelper) m_aEventSinkHelpers[i];
					if (sinkHelper.m_TransferDelegate != null &&
					    sinkHelper.m_TransferDelegate.Equals(handler)) {
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						// When count is 1, the removed sink was the last one, and nulling both
						// fields makes the next add_Transfer call Init again.
						if (count == 1) {
							System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}
						break;
					}
				}
			}
		} finally {
			System.Threading.Monitor.Exit(this);
		}
	}
	
	private System.Collections.ArrayList m_aEventSinkHelpers;
	private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

	private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
	
	public _IMisadexCdServEvents_EventProvider(System.Object connectionPointContainerObject) {
		// The cast throws if the object does not implement IConnectionPointContainer.
		m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) connectionPointContainerObject;
	}
	
	public void Dispose() {
		Finalize();
		System.GC.SuppressFinalize(this);
	}
}
#endregion
}
