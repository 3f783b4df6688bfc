/*
 * Serializable record of five int values for one channel, copied by value.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class RFChannelData
	{
		public RFChannelData() {}

		public int		iChannel;
		public int		iCongInBssStatus;
		public int		iCongOtherBssStatus;
		public int		iIntStatus;
		public int		bCurrentChannel;
	}
}
