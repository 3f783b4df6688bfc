/*
 * Serializable record of raw byte arrays, an int, and a nested ChannelClassInfo copied along with
 * it.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class WFDConnectPeerEntry
	{
		public WFDConnectPeerEntry() {}
		public Byte[] lpPeerDeviceAddr;
		public ChannelClassInfo peerListenChannel;
		public int bIsPeerGO;
		public Byte[] lpPeerInterfaceAddr;
		public Byte[] lpPeerSSID;

	}
}
