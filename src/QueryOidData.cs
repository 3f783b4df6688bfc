/*
 * Serializable request and reply record: the count fields are independent of buffer.Length.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class QueryOidData
	{
		public QueryOidData() {}

		public UInt32 oid;
		public UInt32 bufSize;
		public Byte[] buffer;
		public UInt32 bytesReturned;
		public UInt32 status;
	}
}
