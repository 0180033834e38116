// Stand-in for Xamarin.Essentials' Connectivity: network access from the machine's network interfaces; ALLAVAN_OFFLINE=1 forces none.
using System;
using System.Linq;
using System.Net.NetworkInformation;

namespace Xamarin.Essentials
{
    public enum NetworkAccess { Unknown = 0, None = 1, Local = 2, ConstrainedInternet = 3, Internet = 4 }

    public static partial class Connectivity
    {
        public static NetworkAccess NetworkAccess
        {
            get
            {
                if (Environment.GetEnvironmentVariable("ALLAVAN_OFFLINE") == "1") return NetworkAccess.None;
                var up = NetworkInterface.GetAllNetworkInterfaces().Where(n => n.OperationalStatus == OperationalStatus.Up).ToList();
                // Any non-loopback interface that is up counts as Internet, with no check that the
                // internet is reachable; Xamarin.Essentials asks the platform's connectivity
                // service instead.
                return up.Any(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback) ? NetworkAccess.Internet : up.Count > 0 ? NetworkAccess.Local : NetworkAccess.None;
            }
        }

        static EventHandler<ConnectivityChangedEventArgs> changed;

        public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged
        {
            add { if (changed == null) NetworkChange.NetworkAddressChanged += OnAddressChanged; changed += value; }
            remove { changed -= value; if (changed == null) NetworkChange.NetworkAddressChanged -= OnAddressChanged; }
        }

        static void OnAddressChanged(object sender, EventArgs e) => changed?.Invoke(null, new ConnectivityChangedEventArgs(NetworkAccess));
    }

    public partial class ConnectivityChangedEventArgs : EventArgs
    {
        public ConnectivityChangedEventArgs(NetworkAccess access) { NetworkAccess = access; }
        public NetworkAccess NetworkAccess { get; }
    }
}
