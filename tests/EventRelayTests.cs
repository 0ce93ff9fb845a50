/*
 * Checks that both event multicasters turn each IMsTscAxEvents call made on them into the matching
 * AxMsRdpClient event. One shared check runs every parameterless method, found by reflection, and
 * then each method with arguments. The argument values must arrive unchanged, and the answers that
 * handlers set must come back through the out parameters. The sink is called directly, so no
 * activation is needed.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using AxMSTSCLib;
using MSTSCLib;
using Xunit;

namespace AxMSTSCLib.Tests
{
    public class EventRelayTests
    {
        [Fact]
        public void MulticasterRelaysEventsAndAnswers()
        {
            AxMsRdpClient client = new AxMsRdpClient();
            AssertRelays(client, new AxMsRdpClientEventMulticaster(client));
        }

        [Fact]
        public void Client3MulticasterRelaysEventsAndAnswers()
        {
            AxMsRdpClient client = new AxMsRdpClient();
            AssertRelays(client, new AxMsRdpClient3EventMulticaster(client));
        }

        private static void AssertRelays(AxMsRdpClient client, IMsTscAxEvents sink)
        {
            List<string> seen = new List<string>();
            List<string> called = new List<string>();
            foreach (MethodInfo method in typeof(IMsTscAxEvents).GetMethods())
            {
                // Only parameterless methods can be invoked with a null argument list.
                // AddEventHandler below throws if an event's handler type is not EventHandler.
                if (method.GetParameters().Length == 0)
                {
                    string name = method.Name;
                    typeof(AxMsRdpClient).GetEvent(name).AddEventHandler(client,
                        new EventHandler((s, e) => seen.Add(s == client ? name : "wrong sender")));
                    method.Invoke(sink, null);
                    called.Add(name);
                }
            }
            // There are nine parameterless methods: OnRequestContainerMinimize,
            // OnIdleTimeoutNotification, the four full-screen ones, OnLoginComplete, OnConnected
            // and OnConnecting.
            Assert.Equal(9, called.Count);
            // Both lists must match in order, so each event must fire once, during its own Invoke.
            Assert.Equal(called, seen);

            seen.Clear();
            client.OnRemoteDesktopSizeChange += (s, e) => seen.Add("size " + e.width + "x" + e.height);
            client.OnWarning += (s, e) => seen.Add("warning " + e.warningCode);
            client.OnFatalError += (s, e) => seen.Add("fatal " + e.errorCode);
            client.OnChannelReceivedData += (s, e) => seen.Add("data " + e.chanName + " " + e.data);
            client.OnDisconnected += (s, e) => seen.Add("disconnected " + e.discReason);
            client.OnAutoReconnecting += (s, e) =>
            {
                seen.Add("reconnecting " + e.disconnectReason + " " + e.attemptCount);
                e.pArcContinueStatus = AutoReconnectContinueState.autoReconnectContinueStop;
            };
            client.OnReceivedTSPublicKey += (s, e) =>
            {
                seen.Add("key " + e.publicKey);
                e.pfContinueLogon = true;
            };
            // This handler adds nothing to seen, which is why eight calls give seven expected
            // entries; allowClose is checked on its own below.
            client.OnConfirmClose += (s, e) => e.pfAllowClose = true;

            sink.OnRemoteDesktopSizeChange(1280, 720);
            sink.OnWarning(2);
            sink.OnFatalError(3);
            sink.OnChannelReceivedData("echo", "ping");
            sink.OnDisconnected(264);
            AutoReconnectContinueState continueStatus;
            // continueStatus can only be continueStop if the handler's value is copied back after
            // the event; otherwise it would keep the default, continueAutomatic.
            sink.OnAutoReconnecting(4, 5, out continueStatus);
            bool continueLogon;
            sink.OnReceivedTSPublicKey("key-bytes", out continueLogon);
            bool allowClose;
            sink.OnConfirmClose(out allowClose);

            Assert.Equal(new[]
            {
                "size 1280x720", "warning 2", "fatal 3", "data echo ping", "disconnected 264",
                "reconnecting 4 5", "key key-bytes"
            }, seen);
            // Each of the three asserted answers differs from its default (continueAutomatic,
            // false, false), so a lost answer fails here.
            Assert.Equal(AutoReconnectContinueState.autoReconnectContinueStop, continueStatus);
            Assert.True(continueLogon);
            Assert.True(allowClose);
        }
    }
}
