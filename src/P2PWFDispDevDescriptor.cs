/*
 * Serializable byte array plus a nested P2PWFDispConfigInfo copied along with it.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class P2PWFDispDevDescriptor
	{
		public P2PWFDispDevDescriptor() {}

		public Byte[] dev_mac;
		public P2PWFDispConfigInfo cfg_info;
	}
}
