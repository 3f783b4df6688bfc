/*
 * Serializable settings record of one string and four int fields, copied by value when remoted.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class CMOptionsInfo
	{
		public CMOptionsInfo() {}

		public string strNonWlAdapterList;
		public int bNonEthRun;
		public int bLOM;
		public int bNonWlIcons;
		public int bWizard;
	}
}
