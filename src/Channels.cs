/*
 * Serializable count plus array; numChannels is set separately from channels.Length, so check
 * both.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class Channels
	{
		public Channels() {}

		public UInt32 numChannels;
		public UInt32[] channels;
	}
}
