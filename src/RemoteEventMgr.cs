using System;
using System.Collections;

namespace WLRemoting
{
	/// <summary>
	/// Remoted to clients by reference, so its events can be subscribed across the channel and
	/// raised from the static entry points below.
	/// </summary>
	public class RemoteEventMgr : MarshalByRefObject
	{
		public RemoteEventMgr()
		{
			// The list is static and shared by every instance; only the first instance ever
			// created is used to raise events.
			if (m_arrServer == null )
			{
				m_arrServer = new ArrayList();
			}

			// Keep a reference to this server so that the event can be
			//  fired to the client
			m_arrServer.Add(this);
		}

		public event AdapterEventDelegate AdapterEvtDelegate;
		public event ConnectionEventDelegate ConnectionEvtDelegate;
		public event ErrorEventDelegate ErrorEvtDelegate;
		public event ScanEventDelegate ScanEvtDelegate;
		public event InformationEventDelegate InformationEvtDelegate;
		public event ConnectionMgrEventDelegate ConnectionMgrEvtDelegate;
		public event IHVEventDelegate IHVEvtDelegate;
		public event WFDEventDelegate WFDEvtDelegate;

		/// <summary>
		/// Each static raiser follows the same pattern: it does nothing until an instance exists,
		/// then raises the event on the first instance.
		/// </summary>
		public static void AdapterEvent(string strID, ADAPTER_DEVICE_EVENT_TYPE eType)
		{
			if ( m_arrServer != null )
			{
				// An exception from a subscriber, such as an unreachable remote client, is caught
				// here so it never reaches the caller that reported the event.
				try
				{
					((RemoteEventMgr)m_arrServer[0]).AdapterEvtDelegate?.Invoke(strID, eType);
				}
				catch(System.Exception)
				{
					// A delivery failure ends the whole process rather than dropping a single
					// client.
					RemoveDeadClients();
				}
			}
		}

		public static void ConnectionEvent(string strID, ADAPTER_CONNECTION_EVENT_TYPE eType)
		{
			if ( m_arrServer != null )
			{
				try
				{
					((RemoteEventMgr)m_arrServer[0]).ConnectionEvtDelegate?.Invoke(strID, eType);
				}
				catch(System.Exception)
				{
					RemoveDeadClients();
				}
			}
		}

		public static void ErrorEvent(string strID, ERROR_EVENT_TYPE eType)
		{
			if ( m_arrServer != null )
			{
				try
				{
					((RemoteEventMgr)m_arrServer[0]).ErrorEvtDelegate?.Invoke(strID, eType);
				}
				catch(System.Exception)
				{
					RemoveDeadClients();
				}
			}
		}

		public static void ScanEvent(SCAN_EVENT_TYPE eType)
		{
			if ( m_arrServer != null )
			{
				try
				{
					((RemoteEventMgr)m_arrServer[0]).ScanEvtDelegate?.Invoke(eType);
				}
				catch(System.Exception)
				{
					RemoveDeadClients();
				}
			}
		}

		public static void InformationEvent(INFORMATION_EVENT_TYPE eType)
		{
			if ( m_arrServer != null )
			{
				try
				{
					((RemoteEventMgr)m_arrServer[0]).InformationEvtDelegate?.Invoke(eType);
				}
				catch(System.Exception)
				{
					RemoveDeadClients();
				}
			}
		}

		public static void ConnectionMgrEvent(string strID, CONNECTION_MANAGER_EVENT_TYPE eType)
		{
			if ( m_arrServer != null )
			{
				try
				{
					((RemoteEventMgr)m_arrServer[0]).ConnectionMgrEvtDelegate?.Invoke(strID, eType);
				}
				catch(System.Exception)
				{
					RemoveDeadClients();
				}
			}
		}

		public static void IHVEvent(IHVData pIHVData, IHV_EVENT_TYPE eType)
		{
			if ( m_arrServer != null )
			{
				try
				{
					((RemoteEventMgr)m_arrServer[0]).IHVEvtDelegate?.Invoke(pIHVData, eType);
				}
				catch(System.Exception)
				{
					RemoveDeadClients();
				}
			}
		}

		public static void WFDEvent(WFDEventData pWFDEventData)
		{
			if ( m_arrServer != null)
			{
				try
				{
					((RemoteEventMgr)m_arrServer[0]).WFDEvtDelegate?.Invoke(pWFDEventData);
				}
				catch(System.Exception)
				{
					RemoveDeadClients();
				}
			}
		}

		private static void RemoveDeadClients()
		{
			// Posts a quit with exit code 1, so one failed delivery shuts down the message loop
			// for every client.
			NativeMethods.PostQuitMessage(1);
		}


		/// <summary>
		/// Stays null until the first constructor call, so events raised before then are silently
		/// dropped.
		/// </summary>
		private static ArrayList m_arrServer = null;
	}
}
