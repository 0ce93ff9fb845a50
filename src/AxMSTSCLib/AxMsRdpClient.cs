/*
 * Wraps an ActiveX control in a Windows Forms control by deriving from AxHost, exposing the
 * control's properties, methods and events as .NET members. AttachInterfaces casts the hosted COM
 * object to IMsRdpClient and stores it in ocx, and every property and method forwards to ocx or
 * throws InvalidActiveXStateException while ocx is still null. CreateSink builds an event
 * multicaster and hooks it to the control's IMsTscAxEvents connection point, with the resulting
 * cookie kept so DetachSink can unhook it. The internal RaiseOnOn methods pass incoming
 * notifications on to whatever handlers subscribers have attached to the matching public events.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MSTSCLib;

namespace AxMSTSCLib
{
    /// <summary>
    /// The class id in ClsidAttribute tells AxHost which COM class to create, and DefaultEvent
    /// makes OnConnecting the handler the designer generates when the control is double-clicked.
    /// </summary>
    [AxHost.ClsidAttribute("{7cacbd7b-0d99-468f-ac33-22e495c0afe5}")]
    [DesignTimeVisible(true)]
    [DefaultEvent("OnConnecting")]
    public class AxMsRdpClient : AxHost
    {
        /// <summary>
        /// Passes AxHost the same class id string as the ClsidAttribute above, so the base class
        /// creates that COM object once the control's handle exists.
        /// </summary>
        public AxMsRdpClient() : base("7cacbd7b-0d99-468f-ac33-22e495c0afe5")
        {
        }

        /// <summary>
        /// Set only by AttachInterfaces; it stays null until then, and also stays null if that cast
        /// failed, so every member below checks it before forwarding.
        /// </summary>
        private IMsRdpClient ocx = null;

        /// <summary>
        /// Created in CreateSink with a reference back to this control; it is the object handed to
        /// the connection point as the receiver of the control's IMsTscAxEvents calls.
        /// </summary>
        private AxMsRdpClientEventMulticaster eventMulticaster = null;

        /// <summary>
        /// Holds the connection point advise made in CreateSink; DetachSink uses it to end that
        /// advise, so it must outlive the connection.
        /// </summary>
        private ConnectionPointCookie cookie = null;

        /// <summary>
        /// Each property follows the same shape: DispId records the dispatch id of the matching COM
        /// member, Hidden keeps the designer from writing the value into generated code, and both
        /// accessors throw InvalidActiveXStateException naming the property and the access kind
        /// when ocx is null.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.String Server
        {
            // Reading before AttachInterfaces has set ocx throws instead of returning a default,
            // so callers must wait until the control has been created.
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Server", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Server;
            }
            // The value is handed straight to ocx with no checking here, so null or empty strings
            // go to the COM object unchanged.
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Server", ActiveXInvokeKind.PropertySet);
                }
                ocx.Server = value;
            }
        }

        /// <summary>
        /// Same forwarding and null-ocx guard as Server, for the Domain value.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.String Domain
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Domain", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Domain;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Domain", ActiveXInvokeKind.PropertySet);
                }
                ocx.Domain = value;
            }
        }

        /// <summary>
        /// Same forwarding and null-ocx guard as Server, for the UserName value.
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.String UserName
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserName", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.UserName;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("UserName", ActiveXInvokeKind.PropertySet);
                }
                ocx.UserName = value;
            }
        }

        /// <summary>
        /// Forwards the DisconnectedText string to ocx in both directions; no local copy is kept,
        /// so each read asks the COM object again.
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.String DisconnectedText
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DisconnectedText", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DisconnectedText;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DisconnectedText", ActiveXInvokeKind.PropertySet);
                }
                ocx.DisconnectedText = value;
            }
        }

        /// <summary>
        /// Forwards the ConnectingText string to ocx in both directions under the same guard.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.String ConnectingText
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ConnectingText", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ConnectingText;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ConnectingText", ActiveXInvokeKind.PropertySet);
                }
                ocx.ConnectingText = value;
            }
        }

        /// <summary>
        /// Read-only: there is no setter, and the Int16 returned by ocx is passed back untouched,
        /// with no mapping to bool or to an enum.
        /// </summary>
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int16 Connected
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Connected", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Connected;
            }
        }

        /// <summary>
        /// DesktopWidth and DesktopHeight are stored only in ocx; this wrapper neither checks their
        /// range nor keeps the two in step.
        /// </summary>
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int32 DesktopWidth
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DesktopWidth", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DesktopWidth;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DesktopWidth", ActiveXInvokeKind.PropertySet);
                }
                ocx.DesktopWidth = value;
            }
        }

        /// <summary>
        /// Counterpart of DesktopWidth, forwarding the height value in both directions under the
        /// same guard.
        /// </summary>
        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int32 DesktopHeight
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DesktopHeight", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DesktopHeight;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DesktopHeight", ActiveXInvokeKind.PropertySet);
                }
                ocx.DesktopHeight = value;
            }
        }

        /// <summary>
        /// Typed Int32 rather than bool, so callers pass and receive whatever integer ocx uses.
        /// </summary>
        [DispId(16)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int32 StartConnected
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("StartConnected", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.StartConnected;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("StartConnected", ActiveXInvokeKind.PropertySet);
                }
                ocx.StartConnected = value;
            }
        }

        /// <summary>
        /// Read-only, returning ocx's Int32 unchanged.
        /// </summary>
        [DispId(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int32 HorizontalScrollBarVisible
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HorizontalScrollBarVisible", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.HorizontalScrollBarVisible;
            }
        }

        /// <summary>
        /// Read-only, like HorizontalScrollBarVisible.
        /// </summary>
        [DispId(18)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int32 VerticalScrollBarVisible
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("VerticalScrollBarVisible", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.VerticalScrollBarVisible;
            }
        }

        /// <summary>
        /// Write-only, since only a setter exists, and Browsable(false) also hides it from the
        /// property grid, because a grid row would need a getter to show a value.
        /// </summary>
        [DispId(19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual System.String FullScreenTitle
        {
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FullScreenTitle", ActiveXInvokeKind.PropertySet);
                }
                ocx.FullScreenTitle = value;
            }
        }

        /// <summary>
        /// Read-only pass-through of an Int32 from ocx.
        /// </summary>
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int32 CipherStrength
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CipherStrength", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CipherStrength;
            }
        }

        /// <summary>
        /// Read-only pass-through of the string ocx reports.
        /// </summary>
        [DispId(21)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.String Version
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Version", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Version;
            }
        }

        /// <summary>
        /// Read-only Int32 from ocx; the wrapper neither reads nor uses it in any other member.
        /// </summary>
        [DispId(22)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int32 SecuredSettingsEnabled
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SecuredSettingsEnabled", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SecuredSettingsEnabled;
            }
        }

        /// <summary>
        /// Returns the COM settings object from ocx directly rather than a wrapper, so calls on it
        /// bypass the null-ocx guard, and Browsable(false) keeps it out of the property grid.
        /// </summary>
        [DispId(97)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual IMsTscSecuredSettings SecuredSettings
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SecuredSettings", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SecuredSettings;
            }
        }

        /// <summary>
        /// Same as SecuredSettings: it returns the COM interface object from ocx and is hidden from
        /// the grid.
        /// </summary>
        [DispId(98)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual IMsTscAdvancedSettings AdvancedSettings
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AdvancedSettings", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AdvancedSettings;
            }
        }

        /// <summary>
        /// Returns ocx's IMsTscDebug object as is; it is hidden from the grid like the other
        /// interface-valued properties.
        /// </summary>
        [DispId(99)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual IMsTscDebug Debugger
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Debugger", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Debugger;
            }
        }

        /// <summary>
        /// Forwards the Int32 color depth both ways without checking which values ocx accepts.
        /// </summary>
        [DispId(100)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Int32 ColorDepth
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColorDepth", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ColorDepth;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ColorDepth", ActiveXInvokeKind.PropertySet);
                }
                ocx.ColorDepth = value;
            }
        }

        /// <summary>
        /// A second settings interface from ocx, typed IMsRdpClientAdvancedSettings; it is separate
        /// from AdvancedSettings and is returned without a wrapper.
        /// </summary>
        [DispId(101)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual IMsRdpClientAdvancedSettings AdvancedSettings2
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AdvancedSettings2", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AdvancedSettings2;
            }
        }

        /// <summary>
        /// Returns ocx's IMsRdpClientSecuredSettings object directly and hides it from the grid.
        /// </summary>
        [DispId(102)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual IMsRdpClientSecuredSettings SecuredSettings2
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SecuredSettings2", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SecuredSettings2;
            }
        }

        /// <summary>
        /// Read-only, returning the ExtendedDisconnectReasonCode enum value exactly as ocx supplies
        /// it.
        /// </summary>
        [DispId(103)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual ExtendedDisconnectReasonCode ExtendedDisconnectReason
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ExtendedDisconnectReason", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ExtendedDisconnectReason;
            }
        }

        /// <summary>
        /// Unlike the Int32 flags above, this one is a bool and has both a getter and a setter,
        /// each forwarding to ocx.
        /// </summary>
        [DispId(104)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Boolean FullScreen
        {
            get
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FullScreen", ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FullScreen;
            }
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FullScreen", ActiveXInvokeKind.PropertySet);
                }
                ocx.FullScreen = value;
            }
        }

        /// <summary>
        /// These events are raised only through the internal RaiseOnOn methods below; events whose
        /// COM notification carries arguments use IMsTscAxEvents_*EventHandler delegates, and the
        /// rest use plain EventHandler.
        /// </summary>
        public event IMsTscAxEvents_OnAutoReconnectingEventHandler OnAutoReconnecting;

        public event IMsTscAxEvents_OnReceivedTSPublicKeyEventHandler OnReceivedTSPublicKey;

        public event IMsTscAxEvents_OnConfirmCloseEventHandler OnConfirmClose;

        /// <summary>
        /// Events from here on that are typed EventHandler receive EventArgs and carry no data from
        /// the control.
        /// </summary>
        public event EventHandler OnRequestContainerMinimize;

        public event EventHandler OnIdleTimeoutNotification;

        public event IMsTscAxEvents_OnRemoteDesktopSizeChangeEventHandler OnRemoteDesktopSizeChange;

        public event IMsTscAxEvents_OnWarningEventHandler OnWarning;

        public event IMsTscAxEvents_OnFatalErrorEventHandler OnFatalError;

        public event EventHandler OnRequestLeaveFullScreen;

        public event EventHandler OnRequestGoFullScreen;

        public event IMsTscAxEvents_OnChannelReceivedDataEventHandler OnChannelReceivedData;

        public event EventHandler OnLeaveFullScreenMode;

        public event EventHandler OnEnterFullScreenMode;

        public event IMsTscAxEvents_OnDisconnectedEventHandler OnDisconnected;

        public event EventHandler OnLoginComplete;

        public event EventHandler OnConnected;

        public event EventHandler OnConnecting;

        /// <summary>
        /// Returns ocx's ControlCloseStatus unchanged, so callers inspect the value themselves to
        /// decide what to do next.
        /// </summary>
        public virtual ControlCloseStatus RequestClose()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RequestClose", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.RequestClose();
        }

        /// <summary>
        /// Passes the channel name through and returns ocx's Int32 options value; lookup and any
        /// failure for an unknown name are left to ocx.
        /// </summary>
        public virtual System.Int32 GetVirtualChannelOptions(System.String chanName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetVirtualChannelOptions", ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetVirtualChannelOptions(chanName);
        }

        /// <summary>
        /// Forwards the name and options pair to ocx; nothing is recorded locally, so
        /// GetVirtualChannelOptions always asks ocx again.
        /// </summary>
        public virtual void SetVirtualChannelOptions(System.String chanName, System.Int32 chanOptions)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetVirtualChannelOptions", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetVirtualChannelOptions(chanName, chanOptions);
        }

        /// <summary>
        /// Both arguments are strings, so channel data travels as a System.String and is marshalled
        /// by the interop layer, with no byte conversion here.
        /// </summary>
        public virtual void SendOnVirtualChannel(System.String chanName, System.String chanData)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SendOnVirtualChannel", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SendOnVirtualChannel(chanName, chanData);
        }

        /// <summary>
        /// Hands the single string to ocx unparsed; its format is whatever ocx expects.
        /// </summary>
        public virtual void CreateVirtualChannels(System.String newVal)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CreateVirtualChannels", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.CreateVirtualChannels(newVal);
        }

        /// <summary>
        /// Forwards to ocx and, like every method here, throws InvalidActiveXStateException with
        /// MethodInvoke when ocx is null.
        /// </summary>
        public virtual void Disconnect()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Disconnect", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Disconnect();
        }

        /// <summary>
        /// Forwards to ocx with no check of Server or the other properties first.
        /// </summary>
        public virtual void Connect()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Connect", ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Connect();
        }

        /// <summary>
        /// AxHost override for hooking the COM event source; it needs ocx to be set already,
        /// because ocx is the object whose connection point is advised.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is created before the cookie because the cookie constructor
                // receives it as the sink object.
                eventMulticaster = new AxMsRdpClientEventMulticaster(this);
                // Advises the multicaster on ocx's IMsTscAxEvents connection point; any exception
                // here is discarded, so the control still works but no events reach the
                // subscribers.
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(IMsTscAxEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost override that ends the event connection made in CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed before cookie was assigned, this call throws on the null
                // field and the catch below discards it, as it does any failure from Disconnect
                // itself.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost override where the hosted COM object first becomes available; it sets the ocx
        /// field that every other member depends on.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If GetOcx does not return an object implementing IMsRdpClient, the cast throws,
                // the exception is swallowed, and ocx stays null, so later calls raise
                // InvalidActiveXStateException.
                ocx = (IMsRdpClient)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each RaiseOnOn method is internal, so only code in this assembly can call it, and each
        /// one invokes the event only when at least one handler is attached, so with no subscribers
        /// the call does nothing.
        /// </summary>
        internal void RaiseOnOnAutoReconnecting(object sender, IMsTscAxEvents_OnAutoReconnectingEvent e)
        {
            if (OnAutoReconnecting != null)
            {
                OnAutoReconnecting(sender, e);
            }
        }

        internal void RaiseOnOnReceivedTSPublicKey(object sender, IMsTscAxEvents_OnReceivedTSPublicKeyEvent e)
        {
            if (OnReceivedTSPublicKey != null)
            {
                OnReceivedTSPublicKey(sender, e);
            }
        }

        internal void RaiseOnOnConfirmClose(object sender, IMsTscAxEvents_OnConfirmCloseEvent e)
        {
            if (OnConfirmClose != null)
            {
                OnConfirmClose(sender, e);
            }
        }

        internal void RaiseOnOnRequestContainerMinimize(object sender, EventArgs e)
        {
            if (OnRequestContainerMinimize != null)
            {
                OnRequestContainerMinimize(sender, e);
            }
        }

        internal void RaiseOnOnIdleTimeoutNotification(object sender, EventArgs e)
        {
            if (OnIdleTimeoutNotification != null)
            {
                OnIdleTimeoutNotification(sender, e);
            }
        }

        /// <summary>
        /// Passes the size-change arguments object through untouched; any sizes it carries are read
        /// by the handlers, not here.
        /// </summary>
        internal void RaiseOnOnRemoteDesktopSizeChange(object sender, IMsTscAxEvents_OnRemoteDesktopSizeChangeEvent e)
        {
            if (OnRemoteDesktopSizeChange != null)
            {
                OnRemoteDesktopSizeChange(sender, e);
            }
        }

        internal void RaiseOnOnWarning(object sender, IMsTscAxEvents_OnWarningEvent e)
        {
            if (OnWarning != null)
            {
                OnWarning(sender, e);
            }
        }

        internal void RaiseOnOnFatalError(object sender, IMsTscAxEvents_OnFatalErrorEvent e)
        {
            if (OnFatalError != null)
            {
                OnFatalError(sender, e);
            }
        }

        internal void RaiseOnOnRequestLeaveFullScreen(object sender, EventArgs e)
        {
            if (OnRequestLeaveFullScreen != null)
            {
                OnRequestLeaveFullScreen(sender, e);
            }
        }

        internal void RaiseOnOnRequestGoFullScreen(object sender, EventArgs e)
        {
            if (OnRequestGoFullScreen != null)
            {
                OnRequestGoFullScreen(sender, e);
            }
        }

        /// <summary>
        /// The event arguments object goes to handlers unchanged; this method does not parse any
        /// channel data it carries.
        /// </summary>
        internal void RaiseOnOnChannelReceivedData(object sender, IMsTscAxEvents_OnChannelReceivedDataEvent e)
        {
            if (OnChannelReceivedData != null)
            {
                OnChannelReceivedData(sender, e);
            }
        }

        internal void RaiseOnOnLeaveFullScreenMode(object sender, EventArgs e)
        {
            if (OnLeaveFullScreenMode != null)
            {
                OnLeaveFullScreenMode(sender, e);
            }
        }

        internal void RaiseOnOnEnterFullScreenMode(object sender, EventArgs e)
        {
            if (OnEnterFullScreenMode != null)
            {
                OnEnterFullScreenMode(sender, e);
            }
        }

        /// <summary>
        /// Like the others, it forwards the sender it receives rather than substituting this
        /// control.
        /// </summary>
        internal void RaiseOnOnDisconnected(object sender, IMsTscAxEvents_OnDisconnectedEvent e)
        {
            if (OnDisconnected != null)
            {
                OnDisconnected(sender, e);
            }
        }

        internal void RaiseOnOnLoginComplete(object sender, EventArgs e)
        {
            if (OnLoginComplete != null)
            {
                OnLoginComplete(sender, e);
            }
        }

        internal void RaiseOnOnConnected(object sender, EventArgs e)
        {
            if (OnConnected != null)
            {
                OnConnected(sender, e);
            }
        }

        /// <summary>
        /// OnConnecting is also the designer's default event set by the DefaultEvent attribute on
        /// the class.
        /// </summary>
        internal void RaiseOnOnConnecting(object sender, EventArgs e)
        {
            if (OnConnecting != null)
            {
                OnConnecting(sender, e);
            }
        }
    }
}
