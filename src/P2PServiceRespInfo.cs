/*
 * Serializable id, length and byte array; the length is set separately from the array.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class P2PServiceRespInfo
	{
		public P2PServiceRespInfo() {}

		public UInt32 dwSvcId;
		public UInt32 dwSvcRespLen;
		public Byte[] lpSvcRespData;

	}
}
