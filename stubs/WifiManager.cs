// Stand-in for the device's Wi-Fi service (Android.Net.Wifi), which cannot run on these machines:
// plain holders that the app, example or test fills, with only the members the library reads.
using System.Collections.Generic;

namespace Android.Net.Wifi
{
    public class WifiManager
    {
        public IList<ScanResult> ScanResults { get; set; } = new List<ScanResult>();

        public WifiInfo ConnectionInfo { get; set; } = new WifiInfo();
    }

    public class ScanResult
    {
        public string Bssid { get; set; }
        public string Capabilities { get; set; }
        public int ChannelWidth { get; set; }
        public int Frequency { get; set; }
        public int Level { get; set; }
        public string OperatorFriendlyName { get; set; }
        public string Ssid { get; set; }
        public long Timestamp { get; set; }
        public string VenueName { get; set; }
    }

    public class WifiInfo
    {
        public string BSSID { get; set; }
        public int Frequency { get; set; }
        public bool HiddenSSID { get; set; }
        public int IpAddress { get; set; }
        public string MacAddress { get; set; }
        public int NetworkId { get; set; }
        public int Rssi { get; set; }
        public string SSID { get; set; }
    }
}
