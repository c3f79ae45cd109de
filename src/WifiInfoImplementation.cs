using System.Collections.Generic;
using System.Linq;
using Android.Net.Wifi;
using Plugin.WifiInfo.Abstractions;

namespace Plugin.WifiInfo
{
    /// <summary>
    /// Android implementation of <see cref="IWifiInfo"/>, reading the device's <see cref="WifiManager"/>.
    /// </summary>
    public class WifiInfoImplementation : BaseWifiInfo
    {
        readonly WifiManager wifiManager;

        public WifiInfoImplementation(WifiManager wifiManager)
        {
            this.wifiManager = wifiManager;
        }

        public override IEnumerable<WifiAccessPoinntScanResult> ScanResults =>
            wifiManager.ScanResults.Select(r => new WifiAccessPoinntScanResult
            {
                Bssid = r.Bssid,
                Capabilities = r.Capabilities,
                ChannelWidth = r.ChannelWidth,
                Frequency = r.Frequency,
                Level = r.Level,
                OperatorFriendlyName = r.OperatorFriendlyName,
                Ssid = r.Ssid,
                Timestamp = r.Timestamp,
                VenueName = r.VenueName
            }).ToList();

        /// <summary>
        /// The scan result with the highest level (dBm, so -45 beats -70), or null when there are none.
        /// </summary>
        public override WifiAccessPoinntScanResult BestSignal => ScanResults.MaxBy(r => r.Level);

        public override WifiInformation ConnectedWifiInformation
        {
            get
            {
                var info = wifiManager.ConnectionInfo;
                return new WifiInformation
                {
                    Bssid = info.BSSID,
                    Frequency = info.Frequency,
                    HiddenSSID = info.HiddenSSID,
                    IPAddress = info.IpAddress,
                    MacAddress = info.MacAddress,
                    NetworkId = info.NetworkId,
                    Ssid = info.SSID
                };
            }
        }
    }
}
