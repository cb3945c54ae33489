using System;

namespace MIVEFEN.WindowsPlugins.ConnectivityPlugin
{
    public class Connectivity
    {
        /// <summary>
        /// Never invoked here, because Register adds no listener.
        /// </summary>
        public static Action<string> onConnectionChanged;

        public static void Register()
        {
        }

        // Call this when your plugin is no longer needed (typically Dispose method)
        public static void Deregister()
        {
        }

        /// <summary>
        /// Has an empty body and nothing shown subscribes it.
        /// </summary>
        private void NetworkInformationOnNetworkStatusChanged(object sender)
        {
        }

        /// <summary>
        /// Always returns false, as do the Wifi, Mobile and Fast checks, so callers must treat
        /// every connection as absent.
        /// </summary>
        public static bool isConnected()
        {
            bool retVal = false;

            return retVal;
        }

        public static bool isConnectedWifi()
        {
            bool retVal = false;

            return retVal;
        }

        public static bool isConnectedMobile()
        {
            bool retVal = false;

            return retVal;
        }

        public static bool isConnectedFast()
        {
            bool retVal = false;

            return retVal;
        }
    }
}
