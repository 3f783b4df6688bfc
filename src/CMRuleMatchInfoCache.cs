/*
 * Serializable record that nests a CMConnRuleInfo, which is copied along with it, and two ints.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class CMRuleMatchInfoCache
	{
		public CMRuleMatchInfoCache() {}

		public CMConnRuleInfo pRI;
		public int idx;
		public int state;
	}
}
