/*
 * Serializable size plus buffer; bufSize is not tied to buffer.Length.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class WlCustomScanResults
	{
		public WlCustomScanResults() {}

		public UInt32 bufSize;
		public Byte[] buffer;
	}
}
