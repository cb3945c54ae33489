using System;
using System.Linq;
using System.Net.NetworkInformation;

namespace MIVEFEN.WindowsPlugins.ConnectivityPlugin
{
    public class Connectivity
    {
        /// <summary>
        /// Told "Connected" or "Disconnected" on each network change after Register.
        /// </summary>
        public static Action<string> onConnectionChanged;

        public static void Register()
        {
            NetworkChange.NetworkAddressChanged += NetworkInformationOnNetworkStatusChanged;
        }

        // Call this when your plugin is no longer needed (typically Dispose method)
        public static void Deregister()
        {
            NetworkChange.NetworkAddressChanged -= NetworkInformationOnNetworkStatusChanged;
        }

        /// <summary>
        /// Passes each network change on to onConnectionChanged.
        /// </summary>
        private static void NetworkInformationOnNetworkStatusChanged(object sender, EventArgs e)
        {
            onConnectionChanged?.Invoke(isConnected() ? "Connected" : "Disconnected");
        }

        /// <summary>
        /// True when an interface other than loopback or a tunnel is up.
        /// </summary>
        public static bool isConnected()
        {
            bool retVal = false;
            retVal = NetworkInterface.GetIsNetworkAvailable();

            return retVal;
        }

        public static bool isConnectedWifi()
        {
            bool retVal = false;
            retVal = isUp(n => n.NetworkInterfaceType == NetworkInterfaceType.Wireless80211);

            return retVal;
        }

        public static bool isConnectedMobile()
        {
            bool retVal = false;
            retVal = isUp(n => n.NetworkInterfaceType == NetworkInterfaceType.Wwanpp || n.NetworkInterfaceType == NetworkInterfaceType.Wwanpp2);

            return retVal;
        }

        public static bool isConnectedFast()
        {
            bool retVal = false;
            retVal = isUp(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.Speed >= 256000);

            return retVal;
        }

        private static bool isUp(Func<NetworkInterface, bool> kind)
        {
            return NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up && kind(n));
        }
    }
}
