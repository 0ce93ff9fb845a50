/*
 * Forwards each IMsTscAxEvents callback to the AxMsRdpClient given at construction. The callback's
 * arguments are wrapped in an event object and passed, with the parent as sender, to the matching
 * RaiseOn method on that parent. Callbacks without arguments get a plain EventArgs. The three
 * callbacks with out parameters read their value back from the event object after the raise call
 * returns, so whatever the parent's handlers leave in that field is returned to the caller. The
 * parent reference, set once in the constructor, is the only state.
 */
using MSTSCLib;
using System;

namespace AxMSTSCLib
{
    public class AxMsRdpClient3EventMulticaster : IMsTscAxEvents
    {
        /// <summary>
        /// This object both receives every RaiseOn call and is passed as the sender argument of
        /// each one.
        /// </summary>
        private AxMsRdpClient parent;

        /// <summary>
        /// Set parent to a non-null value before any callback arrives, since every method
        /// dereferences it without a check.
        /// </summary>
        public AxMsRdpClient3EventMulticaster(AxMsRdpClient parent)
        {
            this.parent = parent;
        }
        
        public virtual void OnAutoReconnecting(int disconnectReason, int attemptCount, out AutoReconnectContinueState pArcContinueStatus)
        {
            IMsTscAxEvents_OnAutoReconnectingEvent e = new IMsTscAxEvents_OnAutoReconnectingEvent(disconnectReason, attemptCount);
            parent.RaiseOnOnAutoReconnecting(parent, e);
            // This is read only after the raise call returns, so a handler that assigns
            // e.pArcContinueStatus decides the state returned to the caller. The two other
            // out-parameter methods use the same order.
            pArcContinueStatus = e.pArcContinueStatus;
        }

        public virtual void OnReceivedTSPublicKey(string publicKey, out bool pfContinueLogon)
        {
            IMsTscAxEvents_OnReceivedTSPublicKeyEvent e = new IMsTscAxEvents_OnReceivedTSPublicKeyEvent(publicKey);
            parent.RaiseOnOnReceivedTSPublicKey(parent, e);
            pfContinueLogon = e.pfContinueLogon;
        }

        public virtual void OnConfirmClose(out bool pfAllowClose)
        {
            IMsTscAxEvents_OnConfirmCloseEvent e = new IMsTscAxEvents_OnConfirmCloseEvent();
            parent.RaiseOnOnConfirmClose(parent, e);
            pfAllowClose = e.pfAllowClose;
        }

        public virtual void OnRequestContainerMinimize()
        {
            // A new EventArgs is built on each call, and handlers receive no data beyond the
            // sender.
            EventArgs e = new EventArgs();
            parent.RaiseOnOnRequestContainerMinimize(parent, e);
        }

        public virtual void OnIdleTimeoutNotification()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnIdleTimeoutNotification(parent, e);
        }

        public virtual void OnRemoteDesktopSizeChange(int width, int height)
        {
            IMsTscAxEvents_OnRemoteDesktopSizeChangeEvent e = new IMsTscAxEvents_OnRemoteDesktopSizeChangeEvent(width, height);
            parent.RaiseOnOnRemoteDesktopSizeChange(parent, e);
        }

        public virtual void OnWarning(int warningCode)
        {
            IMsTscAxEvents_OnWarningEvent e = new IMsTscAxEvents_OnWarningEvent(warningCode);
            parent.RaiseOnOnWarning(parent, e);
        }

        public virtual void OnFatalError(int errorCode)
        {
            IMsTscAxEvents_OnFatalErrorEvent e = new IMsTscAxEvents_OnFatalErrorEvent(errorCode);
            parent.RaiseOnOnFatalError(parent, e);
        }

        public virtual void OnRequestLeaveFullScreen()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnRequestLeaveFullScreen(parent, e);
        }

        public virtual void OnRequestGoFullScreen()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnRequestGoFullScreen(parent, e);
        }

        public virtual void OnChannelReceivedData(string chanName, string data)
        {
            IMsTscAxEvents_OnChannelReceivedDataEvent e = new IMsTscAxEvents_OnChannelReceivedDataEvent(chanName, data);
            // The channel name and data strings are passed through unchanged.
            parent.RaiseOnOnChannelReceivedData(parent, e);
        }

        public virtual void OnLeaveFullScreenMode()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnLeaveFullScreenMode(parent, e);
        }

        public virtual void OnEnterFullScreenMode()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnEnterFullScreenMode(parent, e);
        }

        public virtual void OnDisconnected(int discReason)
        {
            IMsTscAxEvents_OnDisconnectedEvent e = new IMsTscAxEvents_OnDisconnectedEvent(discReason);
            parent.RaiseOnOnDisconnected(parent, e);
        }

        public virtual void OnLoginComplete()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnLoginComplete(parent, e);
        }

        public virtual void OnConnected()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnConnected(parent, e);
        }

        public virtual void OnConnecting()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnOnConnecting(parent, e);
        }
    }
}
