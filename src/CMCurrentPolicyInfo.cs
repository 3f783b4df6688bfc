/*
 * Serializable record of int flags and two nested CMRuleMatchInfoCache objects; serialization
 * copies the nested objects along with it.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class CMCurrentPolicyInfo
	{
		public CMCurrentPolicyInfo() {}

		public int bConnMgrEnabled;
		public CMRuleMatchInfoCache pRmicMatched;
		public CMRuleMatchInfoCache pRmicPending;
		public int bVpnStarted;
		public int bHotspotStarted;
	}
}
