/*
 * Routes the Transfer event to add_Transfer and remove_Transfer. Finalize holds the object's
 * monitor while it disconnects the stored sinks by cookie, and it exits the monitor in finally so
 * a swallowed error still frees the lock.
 */
namespace BradaRio {

internal sealed partial class _IMisadexCdServEvents_EventProvider
{
	event _IMisadexCdServEvents_TransferEventHandler _IMisadexCdServEvents_Event.Transfer {
		add { add_Transfer(value); }
		remove { remove_Transfer(value); }
	}
	
	public void Finalize() {
		System.Threading.Monitor.Enter(this);
		try {
			// Every helper still advised is unadvised, then the point is released; errors are
			// swallowed.
			if (m_ConnectionPoint != null) {
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++) {
					_IMisadexCdServEvents_SinkHelper sinkHelper = (_IMisadexCdServEvents_SinkHelper) m_aEventSinkHelpers[i];
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
				}
				System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
			}
		} catch (System.Exception) {
		} finally {
			System.Threading.Monitor.Exit(this);
		}
	}
}
}
