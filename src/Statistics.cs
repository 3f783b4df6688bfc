/*
 * Serializable set of counters and signal values copied by value to the caller.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class Statistics 
	{
		public Statistics() 
		{

		}

		/// <summary>
		/// The six frame counters and connAtTime are UInt64, so they hold values above the UInt32
		/// limit of 4,294,967,295.
		/// </summary>
		public UInt64 iFramesReceived;
		public UInt64 iFramesSent;
		public UInt64 iGenFramesReceived;
		public UInt64 iGenFramesReceivedError;
		public UInt64 iGenFramesSent;
		public UInt64 iGenFramesSentError;
		public UInt64 connAtTime;
		public int iSignalDBM;
		public int iSignalQuality;
		public int iSignalScale;
		public int iNoise;
		public int iNoisePercent;
	}
}
