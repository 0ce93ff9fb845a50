// A plain stand-in for the Remote Desktop ActiveX control (mstscax, MsRdpClient): it keeps what is set,
// plays a session's events on the sink advised on it, and echoes what is sent on a virtual channel.
// It has no network and draws nothing.
using System.Collections.Generic;

namespace MSTSCLib
{
    public class MsRdpClientStandIn : IMsRdpClient
    {
        // The code OnDisconnected gives for a disconnect that this side asked for.
        private const int LocalDisconnect = 1;

        private readonly Settings settings = new Settings();

        private readonly Dictionary<string, int> channelOptions = new Dictionary<string, int>();

        private IMsTscAxEvents sink;

        public string Server { get; set; }

        public string Domain { get; set; }

        public string UserName { get; set; }

        public string DisconnectedText { get; set; }

        public string ConnectingText { get; set; }

        public short Connected { get; private set; }

        public int DesktopWidth { get; set; }

        public int DesktopHeight { get; set; }

        public int StartConnected { get; set; }

        public int HorizontalScrollBarVisible
        {
            get { return 0; }
        }

        public int VerticalScrollBarVisible
        {
            get { return 0; }
        }

        public string FullScreenTitle { get; set; }

        public int CipherStrength
        {
            // This is always 128 here, while the real control reports the strength it negotiated.
            get { return 128; }
        }

        public string Version
        {
            get { return GetType().Assembly.GetName().Version.ToString(); }
        }

        public int SecuredSettingsEnabled
        {
            get { return 1; }
        }

        public IMsTscSecuredSettings SecuredSettings
        {
            get { return settings; }
        }

        public IMsTscAdvancedSettings AdvancedSettings
        {
            get { return settings; }
        }

        public IMsTscDebug Debugger
        {
            get { return settings; }
        }

        public int ColorDepth { get; set; }

        public IMsRdpClientAdvancedSettings AdvancedSettings2
        {
            get { return settings; }
        }

        public IMsRdpClientSecuredSettings SecuredSettings2
        {
            get { return settings; }
        }

        public ExtendedDisconnectReasonCode ExtendedDisconnectReason { get; private set; }

        public bool FullScreen { get; set; }

        // What a connection point's Advise does: the events go to this sink from now on.
        public void Advise(IMsTscAxEvents sink)
        {
            this.sink = sink;
        }

        public void Connect()
        {
            // All three events are raised before Connect returns. The real control connects
            // asynchronously and raises them later.
            sink.OnConnecting();
            Connected = 1;
            sink.OnConnected();
            sink.OnLoginComplete();
        }

        public void Disconnect()
        {
            if (Connected == 0)
            {
                return;
            }
            Connected = 0;
            ExtendedDisconnectReason = ExtendedDisconnectReasonCode.exDiscReasonAPIInitiatedDisconnect;
            sink.OnDisconnected(LocalDisconnect);
        }

        public ControlCloseStatus RequestClose()
        {
            if (Connected == 0)
            {
                return ControlCloseStatus.controlCloseCanProceed;
            }
            bool allowClose;
            sink.OnConfirmClose(out allowClose);
            if (allowClose)
            {
                Disconnect();
            }
            return ControlCloseStatus.controlCloseWaitForEvents;
        }

        public void CreateVirtualChannels(string newVal)
        {
            foreach (string name in newVal.Split(','))
            {
                channelOptions[name] = 0;
            }
        }

        public int GetVirtualChannelOptions(string chanName)
        {
            return channelOptions[chanName];
        }

        public void SetVirtualChannelOptions(string chanName, int chanOptions)
        {
            channelOptions[chanName] = chanOptions;
        }

        // The far end echoes what it gets on a channel back on the same channel.
        public void SendOnVirtualChannel(string chanName, string chanData)
        {
            sink.OnChannelReceivedData(chanName, chanData);
        }

        private class Settings : IMsTscSecuredSettings, IMsTscAdvancedSettings, IMsTscDebug,
            IMsRdpClientAdvancedSettings, IMsRdpClientSecuredSettings
        {
        }
    }
}
