/*
 * Serializable holder for two strings, copied by value across the remoting boundary.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class CMConnRuleInfo
	{
		public CMConnRuleInfo() {}

		public string strUid;
		public string strName;
	}
}
