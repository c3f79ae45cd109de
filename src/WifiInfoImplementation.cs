using System.Collections.Generic;
using System.Linq;
using System.Threading;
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
        readonly Timer timer;
        int lastRssi;
        bool stopped;

        /// <summary>
        /// Starts watching the connected signal's strength, read about once a second.
        /// </summary>
        public WifiInfoImplementation(WifiManager wifiManager)
        {
            this.wifiManager = wifiManager;
            lastRssi = wifiManager.ConnectionInfo.Rssi;
            timer = new Timer(CheckSignalStrength, null, 1000, 1000);
        }

        void CheckSignalStrength(object state)
        {
            lock (timer)
            {
                int rssi = wifiManager.ConnectionInfo.Rssi;
                if (!stopped && rssi != lastRssi)
                {
                    lastRssi = rssi;
                    OnSignalStrengthChanged(new SignalStrengthChangedEventArgs { GreetingMsg = $"Signal strength changed to {rssi} dBm" });
                }
            }
        }

        /// <summary>
        /// Stops the timer, so no event is raised after this returns.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            lock (timer)
            {
                stopped = true;
                timer.Dispose();
            }
            base.Dispose(disposing);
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
