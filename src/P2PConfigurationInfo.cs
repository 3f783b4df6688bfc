/*
 * Serializable configuration bundle that nests ChannelClassInfo and P2PWFDispConfigInfo, so
 * serializing it copies those objects too.
 */
using System;
using System.Collections;

namespace WLRemoting
{
	[Serializable]
	public class P2PConfigurationInfo
	{
		public P2PConfigurationInfo() {}

		public string strAPSSID;
		public string strAPPassphrase;
	    public int bEnableICS;
	    public string strICSUpstreamPreference;
	    public int bPinMode;
	    public string strWPSPin;
		public UInt32 authenticationType;
		public UInt32 encryptionType;
		public UInt32 WEPKeyIndex;
	    public int bP2PGroup;
	    public UInt32 DHCPServerIPAddress;
	    public int channelNumber;
	    public UInt32 wfdWPSConfigMethod;
	    public UInt32 wfdGroupOwnerIntent;
		public UInt32 wfdPrimaryDevType;
		public UInt32 wfdPrimaryDevTypeSubCat;
	    public int bWfdAcceptRejectIncomingEnabled;
	    public string strWPSPinAutoAccept;
		/// <summary>
		/// Both lists are untyped ArrayLists: any element type can be added, and serialization of
		/// the whole object fails if an element is not itself serializable, as ChannelClassInfo is.
		/// </summary>
		public ArrayList pPersistDataList;
		public ArrayList channelClassInfoList;
		public ChannelClassInfo pOpChannelClassInfo;
		public P2PWFDispConfigInfo pWdspConfigInfo;
	}
}
