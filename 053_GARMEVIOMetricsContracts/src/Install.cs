/*
 * One install's identity and platform details. The OS property derives a normalized value from the
 * product name and the version string.
 */
using System;

namespace GARMEVIO.Metrics.Contracts
{
	public class Install
	{
		public string OrgId { get; set; }

		public Guid InstallId { get; set; }

		public Guid EntityId { get; set; }

		public string Version { get; set; }

		public string Platform { get; set; }

		public string OSVersion { get; set; }

		public string OSProductName { get; set; }

		public string MachineName { get; set; }

		/// <summary>
		/// Gets the normalized OS derived from the OSProductName and OSVersion properties
		/// </summary>
		public OS OS
		{
			// OSProductName and OSVersion must be non-null: StartsWith and Regex.Match throw on
			// null.
			get
			{
				// The product-name test runs before any version parsing, so any name that begins
				// with "Windows 10" returns Windows10 whatever the version is.
				if (OSProductName.StartsWith("Windows 10"))
					return Contracts.OS.Windows10;

				// Takes the first run of three dot-separated digit groups. For example, "6.1.7601
				// Service Pack 1" yields "6.1.7601", which maps to Windows7.
				var re = new System.Text.RegularExpressions.Regex(@"[0-9]+\.[0-9]+\.[0-9]+");
				var m = re.Match(OSVersion);
				if (m == null)
					return Contracts.OS.Unknown;

				// Only exact build strings match. A version that matches none of them, or a string
				// without three numeric groups, falls to the default case and returns Unknown.
				switch (m.Value)
				{
					case "5.1.2600":  //XP
						return Contracts.OS.XP;

					case "5.2.3790": //Server 2003
						return Contracts.OS.Server2003;

					case "6.0.6000": //Vista (or Server 2008)
					case "6.0.6002": //Vista (or Server 2008)
						return Contracts.OS.Vista;

					case "6.1.7600":
					case "6.1.7601":
						return Contracts.OS.Windows7;

					case "6.2.9200":
						return Contracts.OS.Windows8;

					default:
						return Contracts.OS.Unknown;
				}
			}
		}
	}
}
