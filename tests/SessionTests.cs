using System.Collections.Generic;
using AxMSTSCLib;
using MSTSCLib;
using Xunit;

namespace AxMSTSCLib.Tests
{
    public class SessionTests
    {
        /// <summary>
        /// Activate must run before any member is used, or each member throws as GuardTests checks.
        /// </summary>
        private static AxMsRdpClient Activated()
        {
            AxMsRdpClient client = new AxMsRdpClient();
            ActiveXActivation.Activate(client);
            return client;
        }

        [Fact]
        public void ConfigurationReachesTheControlAndReadsBack()
        {
            AxMsRdpClient client = Activated();
            client.Server = "rdp.example.org";
            client.Domain = "CORP";
            client.UserName = "alice";
            client.DisconnectedText = "bye";
            client.ConnectingText = "wait";
            client.DesktopWidth = 1280;
            client.DesktopHeight = 720;
            client.ColorDepth = 24;
            client.StartConnected = 1;
            client.FullScreen = true;
            client.FullScreenTitle = "session";

            // FullScreenTitle is left out because IMsRdpClient declares it write-only.
            Assert.Equal(new object[] { "rdp.example.org", "CORP", "alice", "bye", "wait", 1280, 720, 24, 1, true },
                new object[]
                {
                    client.Server, client.Domain, client.UserName, client.DisconnectedText, client.ConnectingText,
                    client.DesktopWidth, client.DesktopHeight, client.ColorDepth, client.StartConnected, client.FullScreen
                });
            // Connected is still 0 because Connect was never called, even though StartConnected
            // was set to 1.
            Assert.Equal(0, client.Connected);
            Assert.NotNull(client.AdvancedSettings2);
            // exDiscReasonNoInfo is the enum's zero value, the reason before any disconnect.
            Assert.Equal(ExtendedDisconnectReasonCode.exDiscReasonNoInfo, client.ExtendedDisconnectReason);
        }

        [Fact]
        public void SessionEventsComeInOrderWithConnectedFollowing()
        {
            AxMsRdpClient client = Activated();
            List<string> seen = new List<string>();
            // Each handler records Connected as it runs, which shows whether the flag changed
            // before or after its event.
            client.OnConnecting += (s, e) => seen.Add("connecting " + client.Connected);
            client.OnConnected += (s, e) => seen.Add("connected " + client.Connected);
            client.OnLoginComplete += (s, e) => seen.Add("login");
            client.OnDisconnected += (s, e) => seen.Add("disconnected " + client.Connected);
            client.OnConfirmClose += (s, e) =>
            {
                seen.Add("confirm");
                e.pfAllowClose = true;
            };

            // With no connection, RequestClose answers controlCloseCanProceed and raises no
            // OnConfirmClose, so "confirm" appears only once.
            Assert.Equal(ControlCloseStatus.controlCloseCanProceed, client.RequestClose());
            client.Connect();
            Assert.Equal(1, client.Connected);
            client.Disconnect();
            Assert.Equal(0, client.Connected);
            client.Connect();
            // Once connected, RequestClose raises OnConfirmClose, and the handler allows the
            // close, so the disconnect happens before the call returns, yet the status is
            // controlCloseWaitForEvents.
            Assert.Equal(ControlCloseStatus.controlCloseWaitForEvents, client.RequestClose());
            Assert.Equal(0, client.Connected);

            // Trace: "connecting 0" because Connected is set only after OnConnecting, "connected
            // 1" after that, and "disconnected 0" because it is cleared before OnDisconnected.
            Assert.Equal(new[]
            {
                "connecting 0", "connected 1", "login", "disconnected 0",
                "connecting 0", "connected 1", "login", "confirm", "disconnected 0"
            }, seen);
        }

        [Fact]
        public void VirtualChannelCarriesOptionsAndEchoedData()
        {
            AxMsRdpClient client = Activated();
            string received = null;
            client.OnChannelReceivedData += (s, e) => received = e.chanName + ":" + e.data;

            // Names are split on commas, so this creates clip and echo, each with options 0.
            client.CreateVirtualChannels("clip,echo");
            client.SetVirtualChannelOptions("echo", 3);
            client.SendOnVirtualChannel("echo", "ping");

            Assert.Equal(3, client.GetVirtualChannelOptions("echo"));
            // clip was never given options, so it keeps the 0 that CreateVirtualChannels set.
            Assert.Equal(0, client.GetVirtualChannelOptions("clip"));
            Assert.Equal("echo:ping", received);
        }
    }
}
