/*
 * Connects to the server, user and domain named on the command line and prints each step of one
 * session. It first shows a property read failing before activation. It then activates the
 * control, sets its properties, attaches handlers, creates the echo channel, connects, sends one
 * line and asks to close. Handlers are attached before Connect because an event raised before a
 * handler is added reaches no handler.
 */
using System;
using System.Windows.Forms;
using AxMSTSCLib;
using MSTSCLib;

namespace Example
{
    // Usage: Example.exe SERVER USER DOMAIN
    public static class Program
    {
        public static void Main(string[] args)
        {
            AxMsRdpClient client = new AxMsRdpClient();
            // Before activation the read is expected to throw InvalidActiveXStateException, so the
            // catch prints it instead of ending the program.
            try
            {
                Console.WriteLine("Server before activation: " + client.Server);
            }
            catch (AxHost.InvalidActiveXStateException ex)
            {
                Console.WriteLine("Before activation: " + ex);
            }

            // Activation must come before the sets below, or each set throws as the read above
            // did.
            ActiveXActivation.Activate(client);
            // With fewer than three arguments, indexing args throws IndexOutOfRangeException here.
            client.Server = args[0];
            client.UserName = args[1];
            client.Domain = args[2];
            client.DesktopWidth = 1024;
            client.DesktopHeight = 768;

            client.OnConnecting += (s, e) => Console.WriteLine("event OnConnecting");
            client.OnConnected += (s, e) => Console.WriteLine("event OnConnected");
            client.OnLoginComplete += (s, e) => Console.WriteLine("event OnLoginComplete");
            client.OnDisconnected += (s, e) => Console.WriteLine("event OnDisconnected: discReason=" + e.discReason);
            client.OnChannelReceivedData += (s, e) => Console.WriteLine("event OnChannelReceivedData: " + e.chanName + " \"" + e.data + "\"");
            client.OnConfirmClose += (s, e) =>
            {
                Console.WriteLine("event OnConfirmClose: allowing");
                e.pfAllowClose = true;
            };

            client.CreateVirtualChannels("echo");
            client.Connect();
            Console.WriteLine("Connected: " + client.Connected);
            Console.WriteLine("Server: " + client.Server + ", UserName: " + client.UserName + ", Domain: " + client.Domain
                + ", desktop: " + client.DesktopWidth + "x" + client.DesktopHeight);
            client.SendOnVirtualChannel("echo", "hello from " + client.UserName);
            Console.WriteLine("RequestClose: " + client.RequestClose());
            Console.WriteLine("Connected: " + client.Connected);
        }
    }
}
