/*
 * Serializable record of three strings and two ints, passed by value over remoting.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class CMShareData
	{
		public CMShareData() {}
		public string strName;
		public string strPath;
		public string strRemark;
		public int iMaxConnections;
		public int bReadOnly;
	}
}
