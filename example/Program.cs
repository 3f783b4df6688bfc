using System;
using System.Collections;
using System.IO;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Serialization.Formatters;
using WLRemoting;

namespace WLRemotingExample
{
	/// <summary>
	/// Plays the two programs that load the library. "server PORT" publishes a RemoteEventMgr and
	/// raises the event typed on each line of standard input; "client PORT" subscribes a sink to
	/// all eight events and prints each one that reaches it, until its standard input ends.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			int iPort;
			if (args.Length != 2 || (args[0] != "server" && args[0] != "client") || !int.TryParse(args[1], out iPort))
			{
				Console.Error.WriteLine("usage: WLRemotingExample.exe server|client PORT");
				return 2;
			}
			// Neither the manager nor a client's sink may expire while the programs wait for events.
			LifetimeServices.LeaseTime = TimeSpan.Zero;
			if (args[0] == "server")
			{
				RegisterChannel(iPort);
				RemotingServices.Marshal(new RemoteEventMgr(), "RemoteEventMgr");
				Console.WriteLine("ready on port " + iPort);
				string strLine;
				while ((strLine = Console.ReadLine()) != null)
				{
					try
					{
						Raise(strLine.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
						Console.WriteLine("raised " + strLine);
					}
					catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is OverflowException)
					{
						Console.WriteLine("not an event: " + strLine);
					}
				}
			}
			else
			{
				RegisterChannel(0);
				Subscribe(iPort, new PrintingSink(Console.Out));
				Console.WriteLine("subscribed to port " + iPort);
				while (Console.ReadLine() != null)
				{
				}
			}
			return 0;
		}

		/// <summary>
		/// A TcpChannel on 127.0.0.1 that takes delegates to a client's sink; port 0 picks a free
		/// port for a client's callbacks.
		/// </summary>
		public static TcpChannel RegisterChannel(int iPort)
		{
			Hashtable props = new Hashtable();
			props["port"] = iPort;
			props["bindTo"] = "127.0.0.1";
			props["machineName"] = "127.0.0.1";
			BinaryServerFormatterSinkProvider serverProvider = new BinaryServerFormatterSinkProvider();
			serverProvider.TypeFilterLevel = TypeFilterLevel.Full;
			TcpChannel channel = new TcpChannel(props, new BinaryClientFormatterSinkProvider(), serverProvider);
			ChannelServices.RegisterChannel(channel, false);
			return channel;
		}

		/// <summary>
		/// Subscribes the sink to all eight events of the RemoteEventMgr published on the port.
		/// </summary>
		public static void Subscribe(int iPort, RemoteEventBase sink)
		{
			RemoteEventMgr mgr = (RemoteEventMgr)Activator.GetObject(typeof(RemoteEventMgr), "tcp://127.0.0.1:" + iPort + "/RemoteEventMgr");
			mgr.AdapterEvtDelegate += sink.AdapterEvent;
			mgr.ConnectionEvtDelegate += sink.ConnectionEvent;
			mgr.ErrorEvtDelegate += sink.ErrorEvent;
			mgr.ScanEvtDelegate += sink.ScanEvent;
			mgr.InformationEvtDelegate += sink.InformationEvent;
			mgr.ConnectionMgrEvtDelegate += sink.ConnectionMgrEvent;
			mgr.IHVEvtDelegate += sink.IHVEvent;
			mgr.WFDEvtDelegate += sink.WFDEvent;
		}

		/// <summary>
		/// Lines: adapter ID N, connection ID N, error ID N, scan N, information N, cm ID N,
		/// ihv N TYPE [HEXBYTES] (no bytes sends a null payload), wfd ID CATEGORY TYPE.
		/// </summary>
		private static void Raise(string[] a)
		{
			switch (a[0])
			{
				case "adapter":
					RemoteEventMgr.AdapterEvent(a[1], (ADAPTER_DEVICE_EVENT_TYPE)int.Parse(a[2]));
					break;
				case "connection":
					RemoteEventMgr.ConnectionEvent(a[1], (ADAPTER_CONNECTION_EVENT_TYPE)int.Parse(a[2]));
					break;
				case "error":
					RemoteEventMgr.ErrorEvent(a[1], (ERROR_EVENT_TYPE)int.Parse(a[2]));
					break;
				case "scan":
					RemoteEventMgr.ScanEvent((SCAN_EVENT_TYPE)int.Parse(a[1]));
					break;
				case "information":
					RemoteEventMgr.InformationEvent((INFORMATION_EVENT_TYPE)int.Parse(a[1]));
					break;
				case "cm":
					RemoteEventMgr.ConnectionMgrEvent(a[1], (CONNECTION_MANAGER_EVENT_TYPE)int.Parse(a[2]));
					break;
				case "ihv":
					IHVData pIHVData = null;
					if (a.Length > 3)
					{
						pIHVData = new IHVData();
						pIHVData.iMsgId = uint.Parse(a[1]);
						pIHVData.msgData = new byte[a[3].Length / 2];
						for (int i = 0; i < pIHVData.msgData.Length; i++)
						{
							pIHVData.msgData[i] = Convert.ToByte(a[3].Substring(2 * i, 2), 16);
						}
						pIHVData.msgLen = (uint)pIHVData.msgData.Length;
					}
					RemoteEventMgr.IHVEvent(pIHVData, (IHV_EVENT_TYPE)int.Parse(a[2]));
					break;
				case "wfd":
					WFDEventData pWFDEventData = new WFDEventData();
					pWFDEventData.strID = a[1];
					pWFDEventData.eCategory = (WFD_EVENT_CATEGORY)int.Parse(a[2]);
					pWFDEventData.eType = (WFD_EVENT_TYPE)int.Parse(a[3]);
					RemoteEventMgr.WFDEvent(pWFDEventData);
					break;
				default:
					throw new FormatException();
			}
		}
	}

	/// <summary>
	/// A client's sink: writes one line for each event that reaches it.
	/// </summary>
	public class PrintingSink : RemoteEventBase
	{
		public PrintingSink(TextWriter writer)
		{
			m_writer = writer;
		}

		protected override void HandleAdapterEvent(string strID, ADAPTER_DEVICE_EVENT_TYPE eType)
		{
			m_writer.WriteLine("adapter {0} {1}", strID, (int)eType);
		}

		protected override void HandleConnectionEvent(string strID, ADAPTER_CONNECTION_EVENT_TYPE eType)
		{
			m_writer.WriteLine("connection {0} {1}", strID, (int)eType);
		}

		protected override void HandleErrorEvent(string strID, ERROR_EVENT_TYPE eType)
		{
			m_writer.WriteLine("error {0} {1}", strID, (int)eType);
		}

		protected override void HandleScanEvent(SCAN_EVENT_TYPE eType)
		{
			m_writer.WriteLine("scan {0}", (int)eType);
		}

		protected override void HandleInformationEvent(INFORMATION_EVENT_TYPE eType)
		{
			m_writer.WriteLine("information {0}", (int)eType);
		}

		protected override void HandleConnectionMgrEvent(string strID, CONNECTION_MANAGER_EVENT_TYPE eType)
		{
			m_writer.WriteLine("cm {0} {1}", strID, (int)eType);
		}

		protected override void HandleIHVEvent(IHVData pIHVData, IHV_EVENT_TYPE eType)
		{
			if (pIHVData == null)
			{
				m_writer.WriteLine("ihv {0} null", (int)eType);
			}
			else
			{
				m_writer.WriteLine("ihv {0} iMsgId={1} msgLen={2} msgData={3}", (int)eType, pIHVData.iMsgId, pIHVData.msgLen, BitConverter.ToString(pIHVData.msgData));
			}
		}

		protected override void HandleWFDEvent(WFDEventData pWFDEventData)
		{
			m_writer.WriteLine("wfd {0} {1} {2}", pWFDEventData.strID, (int)pWFDEventData.eCategory, (int)pWFDEventData.eType);
		}

		private TextWriter m_writer;
	}
}
