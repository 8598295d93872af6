using Microsoft.Win32;
using StandIn;
using System;
using System.Net;
using System.Net.Sockets;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DorsaNorModels.Tests
{
    /// <summary>
    /// Starts the stand-in of stubs/ on a free loopback port and points the library at it, before
    /// any of the library's classes is made.
    /// </summary>
    public sealed class StandInFixture : IDisposable
    {
        public StandInServer StandIn { get; }

        public StandInFixture()
        {
            StandIn = new StandInServer(FreePort());
            StandIn.Start();
            Environment.SetEnvironmentVariable("BACKEND_URL", StandIn.Url.TrimEnd('/'));
            Environment.SetEnvironmentVariable("CARRIER_URL", StandIn.Url.TrimEnd('/'));
        }

        public void Dispose()
        {
            StandIn.Dispose();
        }

        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Stores the profile id where the Windows program keeps it, and empties the local token
        /// store.
        /// </summary>
        public static void UseProfile(string profileId)
        {
            Registry.CurrentUser.CreateSubKey(@"Software\OZ_OLT\RegInfo").SetValue("ObviRixProfileId", profileId);
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\OZ_OLT\OAuthInfo", false);
        }
    }

    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandInFixture>
    {
    }
}
