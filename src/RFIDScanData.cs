/*
 * Serializable record of three int values, copied by value over remoting.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class RFIDScanData
	{
		public RFIDScanData() {}

		public int iFlags;
		public int iSource;
		public int iTimestamp;
	}
}
