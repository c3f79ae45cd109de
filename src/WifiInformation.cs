/*
 * Holds settable details of the connected Wi-Fi network. The three string properties start as
 * empty strings rather than null, and the rest start at their type defaults.
 */
namespace Plugin.WifiInfo.Abstractions
{
    /// <summary>
    /// Describes a Wifi network.
    /// </summary>
    public class WifiInformation
    {
        public string Bssid
        {
            get; set;
        } = "";

        public int Frequency
        {
            get; set;
        }

        public bool HiddenSSID
        {
            get; set;
        }

        /// <summary>
        /// Held as a single int, with no text form here.
        /// </summary>
        public int IPAddress
        {
            get; set;
        }

        public string MacAddress
        {
            get; set;
        } = "";

        public int NetworkId
        {
            get; set;
        }

        public string Ssid
        {
            get; set;
        } = "";
    }
}
