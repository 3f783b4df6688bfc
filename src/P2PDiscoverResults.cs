/*
 * Serializable size plus byte buffer; bufSize is not tied to buffer.Length.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class P2PDiscoverResults
	{
		public P2PDiscoverResults() {}

		public UInt32 bufSize;
		public Byte[] buffer;
	}
}
