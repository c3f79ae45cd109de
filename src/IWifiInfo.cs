using System.Collections.Generic;

namespace Plugin.WifiInfo.Abstractions
{
    // Define the event handler.
    public delegate void SignalStrengthChangedEventHandler(object sender, SignalStrengthChangedEventArgs e);

    // Define the interface.
    public interface IWifiInfo
    {

        /// <summary>
        /// Represents the event that is raised when the signal strength changes.
        /// </summary>
        event SignalStrengthChangedEventHandler SignalStrengthChanged;


        /// <summary>
        /// Gets the collection representing the results of a Wi-Fi scan.
        /// </summary>
        /// <value>
        /// The collection of <see cref="WifiAccessPoinntScanResult"/> objects representing the scan results.
        /// </value>
        IEnumerable<WifiAccessPoinntScanResult> ScanResults
        {
            // Read-only; each platform decides whether this is a fresh scan or a cached list.
            get;
        }


        /// <summary>
        /// Gets the best receiving signal from the scanning results.
        /// </summary>
        /// <returns>
        /// If the scanning results exist, returns a WifiAccessPoinntScanResult object representing the best receiving signal. If not, returns null.
        /// </returns>
        WifiAccessPoinntScanResult BestSignal
        {
            // Callers must handle null, which is returned when there are no scan results.
            get;
        }

        /// <summary>
        /// Gets the current information about the Wi-Fi connection.
        /// </summary>
        /// <value>
        /// An object representing the current information about the Wi-Fi connection.
        /// </value>
        WifiInformation ConnectedWifiInformation
        {
            // Read-only; the interface states no rule for when no network is connected.
            get;
        }
    }
}
