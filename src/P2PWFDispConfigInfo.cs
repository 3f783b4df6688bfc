/*
 * Serializable settings record of ints and one UInt32; P2PConfigurationInfo and
 * P2PWFDispDevDescriptor nest it.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class P2PWFDispConfigInfo
	{
		public P2PWFDispConfigInfo() {}
		public int bWFDispEnabled;
		public UInt32 dwDeviceType;
		public int nRtspTcpPort;
		public int nMaxTput;
		public int sess_avl;
	}
}
