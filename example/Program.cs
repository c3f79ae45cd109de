/*
 * Fills a WifiManager by hand with three scan results and a connection, prints what
 * WifiInfoImplementation reports from it, then waits for one signal-strength event from its
 * once-a-second poll.
 */
using System;
using System.Threading;
using Android.Net.Wifi;
using Plugin.WifiInfo;

var manager = new WifiManager();
manager.ScanResults.Add(new ScanResult { Ssid = "Home", Bssid = "aa:aa:aa:aa:aa:01", Frequency = 2412, Level = -70 });
manager.ScanResults.Add(new ScanResult { Ssid = "Office", Bssid = "aa:aa:aa:aa:aa:02", Frequency = 5180, Level = -45 });
manager.ScanResults.Add(new ScanResult { Ssid = "Street", Bssid = "aa:aa:aa:aa:aa:03", Frequency = 2437, Level = -82 });
manager.ConnectionInfo = new WifiInfo { SSID = "Office", BSSID = "aa:aa:aa:aa:aa:02", Frequency = 5180, IpAddress = 16885952, MacAddress = "02:00:00:00:00:00", NetworkId = 1 };

var wifi = new WifiInfoImplementation(manager);
foreach (var r in wifi.ScanResults)
{
    Console.WriteLine($"Scan: {r.Ssid} {r.Bssid} {r.Frequency} MHz {r.Level} dBm");
}
// Office wins, since -45 dBm is the highest of -70, -45 and -82.
var best = wifi.BestSignal;
Console.WriteLine($"Best signal: {best.Ssid} ({best.Level} dBm)");
var c = wifi.ConnectedWifiInformation;
Console.WriteLine($"Connected: {c.Ssid} {c.Bssid} {c.Frequency} MHz, IP {c.IPAddress}, MAC {c.MacAddress}, network {c.NetworkId}");

using var changed = new ManualResetEventSlim();
wifi.SignalStrengthChanged += (sender, e) =>
{
    Console.WriteLine(e.GreetingMsg);
    changed.Set();
};
// ConnectionInfo was built without Rssi, so the poll last saw 0 and the next tick notices -60.
manager.ConnectionInfo.Rssi = -60;
// Waits at most five seconds, so the program ends even if no event arrives.
changed.Wait(5000);
wifi.Dispose();
