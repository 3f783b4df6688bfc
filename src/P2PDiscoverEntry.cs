/*
 * Serializable wrapper for one raw byte array, passed uninterpreted.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class P2PDiscoverEntry
	{
		public P2PDiscoverEntry() {}

		public Byte[] discoverEntry;
	}
}
