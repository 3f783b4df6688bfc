/*
 * Serializable holder of three strings; nothing parses or validates their text.
 */
using System;

namespace WLRemoting
{
	[Serializable]
	public class DriverFileProperty
	{
		public DriverFileProperty() {}

		public string strDriverDate;
		public string strDriverPath;
		public string strDriverFileVersion;
	}
}
