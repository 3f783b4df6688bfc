/*
 * Serializable record of twelve int values, copied by value when remoted; nothing checks or
 * derives any of them.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class RevInformation
	{
		public RevInformation() {}

		public int vendorid;
		public int deviceid;
		public int radiorev;
		public int chiprev;
		public int corerev;
		public int boardid;
		public int boardvendor;
		public int boardrev;
		public int driverrev;
		public int ucoderev;
		public int bus;
		public int chipnum;
	}
}
