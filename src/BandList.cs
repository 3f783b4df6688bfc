/*
 * Serializable pair of a count and an array; nothing keeps numBands equal to band.Length.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class BandList
	{
		public BandList() {}

		public UInt32 numBands;
		public UInt32[] band;
	}
}
