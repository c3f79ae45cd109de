/*
 * Provides the shared base for platform Wi-Fi info classes: subclasses supply scan results,
 * strongest signal and connected-network details, and raise SignalStrengthChanged through
 * OnSignalStrengthChanged.
 */
using System;

namespace Plugin.WifiInfo.Abstractions
{
    /// <summary>
    ///     Base WifiINfo functions uses by platform specific classess
    /// </summary>
    public abstract class BaseWifiInfo : IWifiInfo
    {
        /// <summary>
        /// Set by the first Dispose(bool) call, so later calls skip the body.
        /// </summary>
        bool disposed;
        public abstract System.Collections.Generic.IEnumerable<WifiAccessPoinntScanResult> ScanResults { get; }
        public abstract WifiAccessPoinntScanResult BestSignal { get; }
        public abstract WifiInformation ConnectedWifiInformation { get; }

        protected virtual void OnSignalStrengthChanged(SignalStrengthChangedEventArgs e)
        {
            // With no subscribers, the null-conditional skips the invocation.
            SignalStrengthChanged?.Invoke(this, e);
        }

        public event SignalStrengthChangedEventHandler SignalStrengthChanged;


        public void Dispose()
        {
            this.Dispose(true);
            // After explicit disposal, the finalizer won't run Dispose(false) again.
            GC.SuppressFinalize(this);
        }

        ~BaseWifiInfo()
        {
            // Passes false so overrides can tell the finalizer path from an explicit Dispose call.
            this.Dispose(false);
        }

        public virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                disposed = true;
            }
        }
    }
}
