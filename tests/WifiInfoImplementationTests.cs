/*
 * Checks WifiInfoImplementation against a hand-filled WifiManager. It tests that scan results and
 * connection info are copied field by field, that the best signal is the highest level, and that
 * signal-strength events stop after Dispose. xUnit builds a new instance for each test, so each
 * one starts from the same three scan results.
 */
using System.Collections.Concurrent;
using System.Linq;
using Android.Net.Wifi;
using Plugin.WifiInfo;
using Xunit;

public class WifiInfoImplementationTests
{
    readonly WifiManager manager = new WifiManager();

    public WifiInfoImplementationTests()
    {
        manager.ScanResults.Add(new ScanResult { Bssid = "aa", Capabilities = "[WPA2]", ChannelWidth = 1, Frequency = 2412, Level = -70, OperatorFriendlyName = "Op", Ssid = "Home", Timestamp = 5, VenueName = "Cafe" });
        manager.ScanResults.Add(new ScanResult { Bssid = "bb", Level = -45, Ssid = "Office" });
        manager.ScanResults.Add(new ScanResult { Bssid = "cc", Level = -80, Ssid = "Street" });
    }

    [Fact]
    public void ScanResultsCopyEveryField()
    {
        var results = new WifiInfoImplementation(manager).ScanResults.ToList();
        Assert.Equal(new[] { "Home", "Office", "Street" }, results.Select(r => r.Ssid));
        var r = results[0];
        Assert.Equal(("aa", "[WPA2]", 1, 2412, -70, "Op", 5L, "Cafe"), (r.Bssid, r.Capabilities, r.ChannelWidth, r.Frequency, r.Level, r.OperatorFriendlyName, r.Timestamp, r.VenueName));
    }

    [Fact]
    public void BestSignalIsHighestLevelOrNull()
    {
        // Office at -45 beats -70 and -80.
        Assert.Equal("Office", new WifiInfoImplementation(manager).BestSignal.Ssid);
        // An empty manager gives no scan results, so MaxBy finds nothing and returns null.
        Assert.Null(new WifiInfoImplementation(new WifiManager()).BestSignal);
    }

    [Fact]
    public void ConnectedWifiInformationCopiesConnectionInfo()
    {
        manager.ConnectionInfo = new WifiInfo { BSSID = "bb", Frequency = 5180, HiddenSSID = true, IpAddress = 16885952, MacAddress = "02:00:00:00:00:00", NetworkId = 3, SSID = "Office" };
        var i = new WifiInfoImplementation(manager).ConnectedWifiInformation;
        Assert.Equal(("bb", 5180, true, 16885952, "02:00:00:00:00:00", 3, "Office"), (i.Bssid, i.Frequency, i.HiddenSSID, i.IPAddress, i.MacAddress, i.NetworkId, i.Ssid));
    }

    [Fact]
    public void SignalStrengthChangedIsRaisedUntilDisposed()
    {
        var wifi = new WifiInfoImplementation(manager);
        var messages = new BlockingCollection<string>();
        wifi.SignalStrengthChanged += (sender, e) => messages.Add(e.GreetingMsg);
        // Rssi starts at 0, the value captured at construction, so -60 differs and the next
        // one-second tick raises the event.
        manager.ConnectionInfo.Rssi = -60;
        Assert.True(messages.TryTake(out var message, 5000));
        Assert.Equal("Signal strength changed to -60 dBm", message);
        wifi.Dispose();
        manager.ConnectionInfo.Rssi = -75;
        // Dispose sets the stopped flag under the timer lock, so waiting 2.5 seconds, over two
        // ticks, must see no message for -75.
        Assert.False(messages.TryTake(out _, 2500));
    }
}
