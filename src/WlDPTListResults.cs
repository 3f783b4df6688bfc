/*
 * Serializable size plus buffer; readers should check both fields.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class WlDPTListResults
	{
		public WlDPTListResults() {}

		public UInt32 bufSize;
		public Byte[] buffer;
	}
}
