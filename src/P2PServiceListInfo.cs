/*
 * Serializable length plus data bytes; dwSvcLen is independent of lpSvcData.Length.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class P2PServiceListInfo
	{
		public P2PServiceListInfo() {}

		public UInt32 dwSvcLen;
		public Byte[] lpSvcData;
	}
}
