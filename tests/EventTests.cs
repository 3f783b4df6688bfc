using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using WLRemotingExample;
using Xunit;

namespace WLRemoting.Tests
{
	/// <summary>
	/// The service runs as the example's server in another process, so that events cross the
	/// channel as they do between the service and its clients; the test is the client.
	/// </summary>
	public class EventTests
	{
		[Fact]
		public void EachEventReachesItsHandlerWithItsValues()
		{
			string[] lines =
			{
				"adapter wl0 1", "connection wl1 2", "error wl2 3", "scan 4", "information 5",
				"cm wl3 6", "ihv 7 8 0A0BFF", "ihv 9 10", "wfd p2p0 11 12",
			};
			StringWriter writer = new StringWriter();
			RunWithServer(new RemoteEventBase[] { new PrintingSink(writer) }, (server, channel) =>
			{
				foreach (string strLine in lines)
				{
					Raise(server, strLine);
				}
			});
			Assert.Equal(new[]
			{
				"adapter wl0 1", "connection wl1 2", "error wl2 3", "scan 4", "information 5",
				"cm wl3 6", "ihv 8 iMsgId=7 msgLen=3 msgData=0A-0B-FF", "ihv 10 null", "wfd p2p0 11 12",
			}, writer.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
		}

		[Fact]
		public void AGoneClientIsDroppedAndTheOthersStillGetEvents()
		{
			StringWriter gone = new StringWriter();
			StringWriter other = new StringWriter();
			PrintingSink goneSink = new PrintingSink(gone);
			RunWithServer(new RemoteEventBase[] { goneSink, new PrintingSink(other) }, (server, channel) =>
			{
				Raise(server, "scan 1");
				RemotingServices.Disconnect(goneSink);
				Raise(server, "scan 2");
				Raise(server, "information 3");
			});
			Assert.Equal("scan 1" + Environment.NewLine, gone.ToString());
			Assert.Equal(new[] { "scan 1", "scan 2", "information 3" }, other.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
		}

		/// <summary>
		/// Starts the example's server with mono on a free loopback port, subscribes the sinks in
		/// order through the proxy, runs the body and always ends the server and the test's channel.
		/// </summary>
		private static void RunWithServer(RemoteEventBase[] sinks, Action<Process, IChannel> body)
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int iPort = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			ProcessStartInfo info = new ProcessStartInfo("mono", "WLRemotingExample.exe server " + iPort);
			info.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
			info.UseShellExecute = false;
			info.RedirectStandardInput = true;
			info.RedirectStandardOutput = true;
			info.RedirectStandardError = true;
			Process server = Process.Start(info);
			IChannel channel = null;
			try
			{
				Assert.Equal("ready on port " + iPort, server.StandardOutput.ReadLine());
				channel = Program.RegisterChannel(0);
				foreach (RemoteEventBase sink in sinks)
				{
					Program.Subscribe(iPort, sink);
				}
				body(server, channel);
			}
			finally
			{
				if (!server.HasExited)
				{
					server.Kill();
				}
				if (Array.IndexOf(ChannelServices.RegisteredChannels, channel) >= 0)
				{
					ChannelServices.UnregisterChannel(channel);
				}
			}
		}

		/// <summary>
		/// The server raises synchronously, so once it says it raised the event the handler has run.
		/// </summary>
		private static void Raise(Process server, string strLine)
		{
			server.StandardInput.WriteLine(strLine);
			Assert.Equal("raised " + strLine, server.StandardOutput.ReadLine());
		}
	}
}
