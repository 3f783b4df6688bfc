/*
 * Serializable pair of two int values; other types nest it to carry channel data.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class ChannelClassInfo
	{
		public ChannelClassInfo() 
		{

		}
		public int channelNumber;
		public int channelClass;
	}
}
