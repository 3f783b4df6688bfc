/*
 * Serializable wrapper for a raw byte array; neither length nor content is checked.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class MacAddress
	{
		public MacAddress() {}

		public Byte[] ucDot11MacAddress;
	}
}
