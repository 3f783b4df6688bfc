/*
 * Serializable record of strings and numbers; serialization copies every field by value, so a
 * remote client edits only its own copy.
 */
using System;

namespace WLRemoting
{
	[Serializable]
		public class Hover
		{
			public Hover() {}
			public string strSSID;
			public string strInterfaceName;
			public uint lLinkSpeed;
			public int iSignalStrength;
			public string strState;
			public string strIPAddress;

		}
}
