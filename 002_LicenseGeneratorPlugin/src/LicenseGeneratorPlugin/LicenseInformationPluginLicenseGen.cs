/*
 * Holds the restrictions a license generator license grants and fills them from a details string
 * of semicolon-separated "Name=Value" pairs; deserialize overwrites only the fields named there
 * and leaves the rest at their defaults.
 */
using HERMES.PlugIn;

namespace License_Generator
{
	/// <summary>
	/// Lizenzinformationen des License Generator Plugins: die Einschraenkungen, die FormpluginLicGen festlegt
	/// </summary>
	public class LicenseInformationPluginLicenseGen : LicenseInformation
	{
		public string PluginName;
		public bool restrictVendor;
		public string restrictVendorName = "";
		public bool restrictDeviceID;
		public int DeviceID;
		public int maxUserLevelCPUID;
		public int maxUserlevelPassword;
		public int maxUserlevelWithout;
		public int maxValidity;
		public bool allowLicenseGenerator;

		public LicenseInformationPluginLicenseGen(string pluginName)
		{
			PluginName = pluginName;
		}

		/// <summary>
		/// liest die Einschraenkungen aus den Lizenzdetails
		/// </summary>
		/// <param name="details">Paare "Name=Wert", getrennt durch ";" (Namen wie die Felder dieser Klasse)</param>
		public void deserialize(string details)
		{
			// Empty entries are dropped, so a trailing or doubled ";" is harmless.
			foreach (string pair in details.Split(new char[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries))
			{
				// The limit of 2 keeps any later '=' inside the value; a pair without '=' gets an
				// empty value, on which the bool.Parse and int.Parse cases throw.
				string[] nameValue = pair.Split(new char[] { '=' }, 2);
				string value = nameValue.Length > 1 ? nameValue[1] : "";
				// Names match case-sensitively; unknown names are skipped and a repeated name
				// keeps its last value.
				switch (nameValue[0])
				{
					case "restrictVendor": restrictVendor = bool.Parse(value); break;
					case "restrictVendorName": restrictVendorName = value; break;
					case "restrictDeviceID": restrictDeviceID = bool.Parse(value); break;
					case "DeviceID": DeviceID = int.Parse(value); break;
					case "maxUserLevelCPUID": maxUserLevelCPUID = int.Parse(value); break;
					case "maxUserlevelPassword": maxUserlevelPassword = int.Parse(value); break;
					case "maxUserlevelWithout": maxUserlevelWithout = int.Parse(value); break;
					case "maxValidity": maxValidity = int.Parse(value); break;
					case "allowLicenseGenerator": allowLicenseGenerator = bool.Parse(value); break;
				}
			}
		}
	}
}
