/*
 * Event data for signal strength changes, carrying one settable text message.
 */
using System;

namespace Plugin.WifiInfo.Abstractions
{
    public class SignalStrengthChangedEventArgs : EventArgs
    {
        public string GreetingMsg { get; set; }
    }
}
