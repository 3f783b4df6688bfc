/*
 * Serializable request and reply record: a type code, buffer and two counts set independently.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class S64CtrlData
	{
		public S64CtrlData() {}

		public int ctrlType;
		public UInt32 bufSize;
		public Byte[] buffer;
		public UInt32 bytesReturned;
	}
}
