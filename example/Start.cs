// Does the host's part: BepInEx wakes the plugin, then the game starts a client.
#:project ../src
#:property PublishAot=false
using System.Reflection;

typeof(FourPlayer).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(new FourPlayer(), null);
var host = new NetworkSimpleHostPlayer();
host.StartClient();
System.Console.WriteLine($"MaxConnections: {host.MaxConnections}");
