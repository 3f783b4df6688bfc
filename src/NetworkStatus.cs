/*
 * Carries one set of link values as a single serializable object, so a remote client gets a full
 * copy in one call instead of many by-reference round trips. Hardware addresses stay raw byte
 * arrays and IP addresses stay strings; the int and UInt32 fields hold codes whose meaning the
 * code here does not define.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class NetworkStatus
	{
		public NetworkStatus() {}

		public string strState;
	    public string strSSID;
	    public int bIBSS;
	    public int lLinkSpeed;
        public int iChannel;
		public Byte[] APMacAddress;
		public string strGatewayIPAddress;
		public Byte[] clientMacAddress;
		public string strClientIPV4Address;
		public string strClientIPV6Address;
		public int iAntennas;
		public int iStreams;
		public int iTxStreams;
		public int iRxStreams;
        public int iChannelFrequency;
		public int bIsPhyTypeN;
		public int bIs80211n;
		public string strBandWidth;
		public int iEncryptionType;
		public UInt32 authAlgorithm;
		public UInt32 cipherAlgorithm;
		public string strEncryption;
		public string strCongestion;

	}
}
