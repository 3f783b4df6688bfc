/*
 * Serializable holder of three strings, copied by value over remoting.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class P2PGOCredentials
		{
			public P2PGOCredentials() {}

			public string strSSID;
			public string strKey;
			public string strPassphrase;
		}
}
