/*
 * Serializable record of three strings and two raw address byte arrays, copied by value over
 * remoting.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class VirtualInterfaceInfo
	{
		public VirtualInterfaceInfo() {}

		public string strInterfaceName;
		public string strPhysicalInterfaceGuid;
		public string strPhysicalInterfaceName;
		public Byte[] wfdInterfaceAddr;
		public Byte[] wfdDeviceAddr;
	}
}
