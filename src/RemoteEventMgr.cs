/*
 * Fans notifications out to remote subscribers. Each static method, such as AdapterEvent, takes
 * the first RemoteEventMgr instance from a static list and calls each handler attached to the
 * matching event one at a time. Because the class derives from MarshalByRefObject, clients reach
 * that instance by reference and attach handlers to it. Nothing is delivered until an instance has
 * been constructed, since the list starts null. A handler that throws is detached, so later events
 * skip it.
 */
using System;
using System.Collections;

namespace WLRemoting
{
	public class RemoteEventMgr : MarshalByRefObject
	{
		/// <summary>
		/// Each construction appends the new instance, and the first one also creates the list, so
		/// static dispatch then finds an object at index 0.
		/// </summary>
		public RemoteEventMgr()
		{
			if (m_arrServer == null )
			{
				m_arrServer = new ArrayList();
			}

			// Keep a reference to this server so that the event can be
			//  fired to the client
			m_arrServer.Add(this);
		}

		/// <summary>
		/// Each of these eight events is fired only by the static method with the same stem, e.g.
		/// ScanEvtDelegate by ScanEvent.
		/// </summary>
		public event AdapterEventDelegate AdapterEvtDelegate;
		public event ConnectionEventDelegate ConnectionEvtDelegate;
		public event ErrorEventDelegate ErrorEvtDelegate;
		public event ScanEventDelegate ScanEvtDelegate;
		public event InformationEventDelegate InformationEvtDelegate;
		public event ConnectionMgrEventDelegate ConnectionMgrEvtDelegate;
		public event IHVEventDelegate IHVEvtDelegate;
		public event WFDEventDelegate WFDEvtDelegate;

		/// <summary>
		/// Static so the reporting side can fire it without an instance; returns without doing
		/// anything when no instance was ever constructed.
		/// </summary>
		public static void AdapterEvent(string strID, ADAPTER_DEVICE_EVENT_TYPE eType)
		{
			if ( m_arrServer != null )
			{
				// Index 0 is the first instance ever constructed; dispatch always goes through it.
				RemoteEventMgr mgr = (RemoteEventMgr)m_arrServer[0];
				// Each subscriber is called on its own. An exception from one, such as an unreachable
				// remote client, is caught here so it never reaches the caller that reported the
				// event nor keeps the event from the others.
				foreach (AdapterEventDelegate d in mgr.AdapterEvtDelegate?.GetInvocationList() ?? new Delegate[0])
				{
					// GetInvocationList returns a copy of the handler array, so detaching d in the
					// catch does not disturb this loop; with no handlers the null-conditional
					// gives null and the empty array makes the loop a no-op.
					try
					{
						d(strID, eType);
					}
					catch(System.Exception)
					{
						// A delivery failure drops only that client.
						mgr.AdapterEvtDelegate -= d;
					}
				}
			}
		}

		/// <summary>
		/// Same per-handler loop as AdapterEvent, for the connection event.
		/// </summary>
		public static void ConnectionEvent(string strID, ADAPTER_CONNECTION_EVENT_TYPE eType)
		{
			if ( m_arrServer != null )
			{
				RemoteEventMgr mgr = (RemoteEventMgr)m_arrServer[0];
				foreach (ConnectionEventDelegate d in mgr.ConnectionEvtDelegate?.GetInvocationList() ?? new Delegate[0])
				{
					try
					{
						d(strID, eType);
					}
					catch(System.Exception)
					{
						// Inside the class the event acts as its delegate field, so this removes d
						// from the stored list of handlers for all future calls.
						mgr.ConnectionEvtDelegate -= d;
					}
				}
			}
		}

		/// <summary>
		/// Same pattern; a failing error handler is detached just like any other.
		/// </summary>
		public static void ErrorEvent(string strID, ERROR_EVENT_TYPE eType)
		{
			if ( m_arrServer != null )
			{
				RemoteEventMgr mgr = (RemoteEventMgr)m_arrServer[0];
				foreach (ErrorEventDelegate d in mgr.ErrorEvtDelegate?.GetInvocationList() ?? new Delegate[0])
				{
					try
					{
						d(strID, eType);
					}
					catch(System.Exception)
					{
						mgr.ErrorEvtDelegate -= d;
					}
				}
			}
		}

		/// <summary>
		/// Same pattern but handlers take only the event type, no string id.
		/// </summary>
		public static void ScanEvent(SCAN_EVENT_TYPE eType)
		{
			if ( m_arrServer != null )
			{
				RemoteEventMgr mgr = (RemoteEventMgr)m_arrServer[0];
				foreach (ScanEventDelegate d in mgr.ScanEvtDelegate?.GetInvocationList() ?? new Delegate[0])
				{
					try
					{
						d(eType);
					}
					catch(System.Exception)
					{
						mgr.ScanEvtDelegate -= d;
					}
				}
			}
		}

		/// <summary>
		/// Same pattern, handlers also take only the event type.
		/// </summary>
		public static void InformationEvent(INFORMATION_EVENT_TYPE eType)
		{
			if ( m_arrServer != null )
			{
				RemoteEventMgr mgr = (RemoteEventMgr)m_arrServer[0];
				foreach (InformationEventDelegate d in mgr.InformationEvtDelegate?.GetInvocationList() ?? new Delegate[0])
				{
					try
					{
						d(eType);
					}
					catch(System.Exception)
					{
						mgr.InformationEvtDelegate -= d;
					}
				}
			}
		}

		/// <summary>
		/// Same pattern with a string id and a connection manager event type.
		/// </summary>
		public static void ConnectionMgrEvent(string strID, CONNECTION_MANAGER_EVENT_TYPE eType)
		{
			if ( m_arrServer != null )
			{
				RemoteEventMgr mgr = (RemoteEventMgr)m_arrServer[0];
				foreach (ConnectionMgrEventDelegate d in mgr.ConnectionMgrEvtDelegate?.GetInvocationList() ?? new Delegate[0])
				{
					try
					{
						d(strID, eType);
					}
					catch(System.Exception)
					{
						mgr.ConnectionMgrEvtDelegate -= d;
					}
				}
			}
		}

		/// <summary>
		/// Same pattern; pIHVData is passed to each handler unchanged.
		/// </summary>
		public static void IHVEvent(IHVData pIHVData, IHV_EVENT_TYPE eType)
		{
			if ( m_arrServer != null )
			{
				RemoteEventMgr mgr = (RemoteEventMgr)m_arrServer[0];
				foreach (IHVEventDelegate d in mgr.IHVEvtDelegate?.GetInvocationList() ?? new Delegate[0])
				{
					try
					{
						d(pIHVData, eType);
					}
					catch(System.Exception)
					{
						mgr.IHVEvtDelegate -= d;
					}
				}
			}
		}

		/// <summary>
		/// Same pattern with a single argument, passed to each handler.
		/// </summary>
		public static void WFDEvent(WFDEventData pWFDEventData)
		{
			if ( m_arrServer != null)
			{
				RemoteEventMgr mgr = (RemoteEventMgr)m_arrServer[0];
				foreach (WFDEventDelegate d in mgr.WFDEvtDelegate?.GetInvocationList() ?? new Delegate[0])
				{
					try
					{
						d(pWFDEventData);
					}
					catch(System.Exception)
					{
						mgr.WFDEvtDelegate -= d;
					}
				}
			}
		}


		/// <summary>
		/// Shared by all instances and all dispatch methods; it stays null until the first
		/// constructor runs, which is why each dispatch method tests it before indexing.
		/// </summary>
		private static ArrayList m_arrServer = null;
	}
}
