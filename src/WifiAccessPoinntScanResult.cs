namespace Plugin.WifiInfo.Abstractions
{
    /// <summary>
    /// Describes an access point detected during a scan. A collection of this class is returned by <see cref="IWifiInfo.ScanResults"/>.
    /// </summary>
    public class WifiAccessPoinntScanResult
    {
        public string Bssid
        {
            get; set;
        }

        public string Capabilities
        {
            get; set;
        }

        public int ChannelWidth
        {
            get; set;
        }

        public int Frequency
        {
            get; set;
        }

        /// <summary>
        /// Has no setter, so this class alone always reports false; only a subclass overriding it
        /// can report true.
        /// </summary>
        public virtual bool IsPasspointNetwork
        {
            get;
        }

        /// <summary>
        /// Level and Frequency are plain ints with no unit or range checked here; the scan source
        /// decides their meaning.
        /// </summary>
        public int Level
        {
            get; set;
        }

        public string OperatorFriendlyName
        {
            get; set;
        }

        public string Ssid
        {
            get; set;
        }

        public long Timestamp
        {
            get; set;
        }

        public string VenueName
        {
            get; set;
        }
    }
}
