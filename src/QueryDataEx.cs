/*
 * Serializable result: an int success value, bytes, and a separately set byte count.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class QueryDataEx
	{
		public QueryDataEx() {}

		public int bSuccess;
		public Byte[] pBytes;
		public UInt32 uBytesReturned;
	}
}
