/*
 * Serializable pair of an untyped ArrayList, whose elements must be serializable, and one int.
 */
using System;
using System.Collections;

namespace WLRemoting
{
	[Serializable]
	public class RFCongestion
	{
		public ArrayList	pChannelData;
		public int			iMoveToChannel;

		public RFCongestion() {}
		}
}
