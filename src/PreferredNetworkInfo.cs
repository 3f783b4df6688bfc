/*
 * Serializable record of int fields and strings describing one stored entry; serialization copies
 * all of them by value to the remote caller.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class PreferredNetworkInfo
	{
		public PreferredNetworkInfo() {}

		public int bSecure;
		public int bPreLogon;
		public string strConnectionType;
		public string strEncryptionType;
		public string strAuthentication;
		public string strEapType;
		public string strInnerEapType;
		public int bIBSS;
		public int bUseDPTPrivateKey;
	}
}
