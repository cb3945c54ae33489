/*
 * Prints each connectivity change and a one-line status summary, then waits for Enter before
 * calling Deregister.
 */
#:project ../src
using MIVEFEN.WindowsPlugins.ConnectivityPlugin;

Connectivity.onConnectionChanged = Console.WriteLine;
Connectivity.Register();
Console.WriteLine($"Connected {Connectivity.isConnected()}, Wifi {Connectivity.isConnectedWifi()}, Mobile {Connectivity.isConnectedMobile()}, Fast {Connectivity.isConnectedFast()}");
Console.ReadLine();
Connectivity.Deregister();
