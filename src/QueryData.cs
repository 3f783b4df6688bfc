/*
 * Serializable pair of an int success value and a UInt32 result.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class QueryData
	{
		public QueryData() {}

		public int bSuccess;
		public UInt32 dwResult;
	}
}
