/*
 * Serializable pair of an int and a UInt32 status code.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class P2PDiscoverStatus
	{
		public P2PDiscoverStatus() {}

		public int bInProgress;
		public UInt32 statusCode;
	}
}
