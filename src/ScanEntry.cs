/*
 * Serializable record for one entry, with raw bssid bytes and numeric fields, copied by value to
 * remote callers.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class ScanEntry
	{
		public ScanEntry() {}
		public int bIBSS;
		public string strSSID;
		public Byte[] bssid;
		public int iChannel;
        public int iChannelFrequency;
		public int lRssi;
		// Wl related stuff
		public UInt32 wlPhyType;
		public UInt32 usCapabilityInformation;
		public int bIsAlreadyPN;
		}
}
