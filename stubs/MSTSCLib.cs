// Stands in for MSTSCLib, the COM interop types of the Remote Desktop ActiveX control (mstscax.dll).
// That assembly is made from a part of Windows and no package registry serves it, so this holds
// only the types and members that AxMSTSCLib uses.
namespace MSTSCLib
{
    public interface IMsRdpClient
    {
        string Server { get; set; }
        string Domain { get; set; }
        string UserName { get; set; }
        string DisconnectedText { get; set; }
        string ConnectingText { get; set; }
        short Connected { get; }
        int DesktopWidth { get; set; }
        int DesktopHeight { get; set; }
        int StartConnected { get; set; }
        int HorizontalScrollBarVisible { get; }
        int VerticalScrollBarVisible { get; }
        string FullScreenTitle { set; }
        int CipherStrength { get; }
        string Version { get; }
        int SecuredSettingsEnabled { get; }
        IMsTscSecuredSettings SecuredSettings { get; }
        IMsTscAdvancedSettings AdvancedSettings { get; }
        IMsTscDebug Debugger { get; }
        int ColorDepth { get; set; }
        IMsRdpClientAdvancedSettings AdvancedSettings2 { get; }
        IMsRdpClientSecuredSettings SecuredSettings2 { get; }
        ExtendedDisconnectReasonCode ExtendedDisconnectReason { get; }
        bool FullScreen { get; set; }

        ControlCloseStatus RequestClose();
        int GetVirtualChannelOptions(string chanName);
        void SetVirtualChannelOptions(string chanName, int chanOptions);
        void SendOnVirtualChannel(string chanName, string chanData);
        void CreateVirtualChannels(string newVal);
        void Disconnect();
        void Connect();
    }

    /// <summary>
    /// The interop's IMsTscAxEvents also has further events, such as OnLogonError; this stub
    /// declares only these seventeen.
    /// </summary>
    public interface IMsTscAxEvents
    {
        void OnAutoReconnecting(int disconnectReason, int attemptCount, out AutoReconnectContinueState pArcContinueStatus);
        void OnReceivedTSPublicKey(string publicKey, out bool pfContinueLogon);
        void OnConfirmClose(out bool pfAllowClose);
        void OnRequestContainerMinimize();
        void OnIdleTimeoutNotification();
        void OnRemoteDesktopSizeChange(int width, int height);
        void OnWarning(int warningCode);
        void OnFatalError(int errorCode);
        void OnRequestLeaveFullScreen();
        void OnRequestGoFullScreen();
        void OnChannelReceivedData(string chanName, string data);
        void OnLeaveFullScreenMode();
        void OnEnterFullScreenMode();
        void OnDisconnected(int discReason);
        void OnLoginComplete();
        void OnConnected();
        void OnConnecting();
    }

    /// <summary>
    /// These five interfaces are empty here, while the interop's settings interfaces carry
    /// properties such as Compress.
    /// </summary>
    public interface IMsTscSecuredSettings
    {
    }

    public interface IMsTscAdvancedSettings
    {
    }

    public interface IMsTscDebug
    {
    }

    public interface IMsRdpClientAdvancedSettings
    {
    }

    public interface IMsRdpClientSecuredSettings
    {
    }

    /// <summary>
    /// This stub has only two values; the interop enum has many more disconnect reasons.
    /// </summary>
    public enum ExtendedDisconnectReasonCode
    {
        exDiscReasonNoInfo = 0,
        exDiscReasonAPIInitiatedDisconnect = 1
    }

    public enum ControlCloseStatus
    {
        controlCloseCanProceed = 0,
        controlCloseWaitForEvents = 1
    }

    public enum AutoReconnectContinueState
    {
        autoReconnectContinueAutomatic = 0,
        autoReconnectContinueStop = 1
    }
}
