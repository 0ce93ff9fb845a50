namespace AxMSTSCLib
{
	/// <summary>
	/// Manages the EventMulticaster for the ActiveX host control, AxMsRdpClient.IMsRdpClient
	/// </summary>
	public class AxMsRdpClientEventMulticaster : MSTSCLib.IMsTscAxEvents
	{
		/// <summary>
		/// The host control every event is relayed to. It is also passed as the sender, so handlers
		/// see the AxMsRdpClient rather than this multicaster. Each relay method dereferences it
		/// without a check, so a null value fails with a NullReferenceException on the first event
		/// the ActiveX control raises, not when this object is built. This class assigns it only in
		/// the constructor.
		/// </summary>
		private AxMsRdpClient parent;

		/// <summary>
		/// All events go to this one parent. For the three events with out parameters
		/// (OnAutoReconnecting, OnReceivedTSPublicKey and OnConfirmClose), the value handed back to
		/// the ActiveX control is read from the event object only after the RaiseOn call returns. A
		/// handler must therefore set it before returning; a value written later, for example from
		/// another thread, never reaches the control. If no handler sets it, whatever the event
		/// object already holds is returned. Events without parameters get a new System.EventArgs
		/// on every call, so nothing carries over between calls.
		/// </summary>
		public AxMsRdpClientEventMulticaster(AxMsRdpClient parent)
		{
			// Null is not rejected here; it only shows up as a failure once an event is relayed.
			this.parent=parent;
		}

		/// <summary>
		/// Relays OnAutoReconnecting events from ActiveX control, AxMsRdpClient.AxMsRdpClient to the managed host control.
		/// </summary>
		public virtual void OnAutoReconnecting(int disconnectReason, int attemptCount, out MSTSCLib.AutoReconnectContinueState pArcContinueStatus)
		{
			// Wrap the parameters for the call to the host control.
			IMsTscAxEvents_OnAutoReconnectingEvent e =  
				new IMsTscAxEvents_OnAutoReconnectingEvent(disconnectReason, attemptCount);

			// Make the delegated call on the host control.
			parent.RaiseOnOnAutoReconnecting(parent, e);

			// Copy the modified parameters back to their source.
			pArcContinueStatus = e.pArcContinueStatus; 
		}

		/// <summary>
		/// Relays OnReceivedTSPublicKey events from ActiveX control, AxMsRdpClient.AxMsRdpClient to the managed host control.
		/// </summary>
		public virtual void OnReceivedTSPublicKey(string publicKey, out bool pfContinueLogon)
		{
			// Wrap the parameters for the call to the host control.
			IMsTscAxEvents_OnReceivedTSPublicKeyEvent e =  
				new IMsTscAxEvents_OnReceivedTSPublicKeyEvent(publicKey);

			// Make the delegated call on the host control.
			parent.RaiseOnOnReceivedTSPublicKey(parent, e);

			// Copy the modified parameters back to their source.
			pfContinueLogon = e.pfContinueLogon; 
		}

		/// <summary>
		/// Relays OnConfirmClose events from ActiveX control, AxMsRdpClient.AxMsRdpClient to the managed host control.
		/// </summary>
		public virtual void OnConfirmClose(out bool pfAllowClose)
		{
			// Wrap the parameters for the call to the host control.
			IMsTscAxEvents_OnConfirmCloseEvent e =  
				new IMsTscAxEvents_OnConfirmCloseEvent();

			// Make the delegated call on the host control.
			parent.RaiseOnOnConfirmClose(parent, e);

			// Copy the modified parameters back to their source.
			pfAllowClose = e.pfAllowClose; 
		}

		/// <summary>
		/// Relays OnRequestContainerMinimize events from ActiveX control, AxMsRdpClient.AxMsRdpClient to the managed host control.
		/// </summary>
		public virtual void OnRequestContainerMinimize()
		{
			// Wrap the parameters for the call to the host control.
			System.EventArgs e =  
				new System.EventArgs();

			// Make the delegated call on the host control.
			parent.RaiseOnOnRequestContainerMinimize(parent, e);

		}

		/// <summary>
		/// Relays OnIdleTimeoutNotification events from ActiveX control, AxMsRdpClient.AxMsRdpClient to the managed host control.
		/// </summary>
		public virtual void OnIdleTimeoutNotification()
		{
			// Wrap the parameters for the call to the host control.
			System.EventArgs e =  
				new System.EventArgs();

			// Make the delegated call on the host control.
			parent.RaiseOnOnIdleTimeoutNotification(parent, e);

		}

		/// <summary>
		/// Relays OnRemoteDesktopSizeChange events from ActiveX control, AxMsRdpClient.AxMsRdpClient to the managed host control.
		/// </summary>
		public virtual void OnRemoteDesktopSizeChange(int width, int height)
		{
			// Wrap the parameters for the call to the host control.
			IMsTscAxEvents_OnRemoteDesktopSizeChangeEvent e =  
				new IMsTscAxEvents_OnRemoteDesktopSizeChangeEvent(width, height);

			// Make the delegated call on the host control.
			parent.RaiseOnOnRemoteDesktopSizeChange(parent, e);

		}

		/// <summary>
		/// Relays OnWarning events from ActiveX control, AxMsRdpClient.AxMsRdpClient to the managed host control.
		/// </summary>
		public virtual void OnWarning(int warningCode)
		{
			// Wrap the parameters for the call to the host control.
			IMsTscAxEvents_OnWarningEvent e =  
				new IMsTscAxEvents_OnWarningEvent(warningCode);

			// Make the delegated call on the host control.
			parent.RaiseOnOnWarning(parent, e);

		}

		/// <summary>
		/// Relays OnFatalError events from ActiveX control, AxMsRdpClient.AxMsRdpClient to the managed host control.
		/// </summary>
		public virtual void OnFatalError(int errorCode)
		{
			// Wrap the parameters for the call to the host control.
			IMsTscAxEvents_OnFatalErrorEvent e =  
				new IMsTscAxEvents_OnFatalErrorEvent(errorCode);

			// Make the delegated call on the host control.
			parent.RaiseOnOnFatalError(parent, e);

		}

		/// <summary>
		/// Relays OnRequestLeaveFullScreen events from ActiveX control, AxMsRdpClient.AxMsRdpClient to the managed host control.
		/// </summary>
		public virtual void OnRequestLeaveFullScreen()
		{
			// Wrap the parameters for the call to the host control.
			System.EventArgs e =  
				new System.EventArgs();

			// Make the delegated call on the host control.
			parent.RaiseOnOnRequestLeaveFullScreen(parent, e);

		}

		/// <summary>
		/// Relays OnRequestGoFullScreen events from ActiveX control, AxMsRdpClient.AxMsRdpClient to the managed host control.
		/// </summary>
		public virtual void OnRequestGoFullScreen()
		{
			// Wrap the parameters for the call to the host control.
			System.EventArgs e =  
				new System.EventArgs();

			// Make the delegated call on the host control.
			parent.RaiseOnOnRequestGoFullScreen(parent, e);

		}

		/// <summary>
		/// Relays OnChannelReceivedData events from ActiveX control, AxMsRdpClient.AxMsRdpClient to the managed host control.
		/// </summary>
		public virtual void OnChannelReceivedData(string chanName, string data)
		{
			// Wrap the parameters for the call to the host control.
			IMsTscAxEvents_OnChannelReceivedDataEvent e =  
				new IMsTscAxEvents_OnChannelReceivedDataEvent(chanName, data);

			// Make the delegated call on the host control.
			parent.RaiseOnOnChannelReceivedData(parent, e);

		}

		/// <summary>
		/// Relays OnLeaveFullScreenMode events from ActiveX control, AxMsRdpClient.AxMsRdpClient to the managed host control.
		/// </summary>
		public virtual void OnLeaveFullScreenMode()
		{
			// Wrap the parameters for the call to the host control.
			System.EventArgs e =  
				new System.EventArgs();

			// Make the delegated call on the host control.
			parent.RaiseOnOnLeaveFullScreenMode(parent, e);

		}

		/// <summary>
		/// Relays OnEnterFullScreenMode events from ActiveX control, AxMsRdpClient.AxMsRdpClient to the managed host control.
		/// </summary>
		public virtual void OnEnterFullScreenMode()
		{
			// Wrap the parameters for the call to the host control.
			System.EventArgs e =  
				new System.EventArgs();

			// Make the delegated call on the host control.
			parent.RaiseOnOnEnterFullScreenMode(parent, e);

		}

		/// <summary>
		/// Relays OnDisconnected events from ActiveX control, AxMsRdpClient.AxMsRdpClient to the managed host control.
		/// </summary>
		public virtual void OnDisconnected(int discReason)
		{
			// Wrap the parameters for the call to the host control.
			IMsTscAxEvents_OnDisconnectedEvent e =  
				new IMsTscAxEvents_OnDisconnectedEvent(discReason);

			// Make the delegated call on the host control.
			parent.RaiseOnOnDisconnected(parent, e);

		}

		/// <summary>
		/// Relays OnLoginComplete events from ActiveX control, AxMsRdpClient.AxMsRdpClient to the managed host control.
		/// </summary>
		public virtual void OnLoginComplete()
		{
			// Wrap the parameters for the call to the host control.
			System.EventArgs e =  
				new System.EventArgs();

			// Make the delegated call on the host control.
			parent.RaiseOnOnLoginComplete(parent, e);

		}

		/// <summary>
		/// Relays OnConnected events from ActiveX control, AxMsRdpClient.AxMsRdpClient to the managed host control.
		/// </summary>
		public virtual void OnConnected()
		{
			// Wrap the parameters for the call to the host control.
			System.EventArgs e =  
				new System.EventArgs();

			// Make the delegated call on the host control.
			parent.RaiseOnOnConnected(parent, e);

		}

		/// <summary>
		/// Relays OnConnecting events from ActiveX control, AxMsRdpClient.AxMsRdpClient to the managed host control.
		/// </summary>
		public virtual void OnConnecting()
		{
			// Wrap the parameters for the call to the host control.
			System.EventArgs e =  
				new System.EventArgs();

			// Make the delegated call on the host control.
			parent.RaiseOnOnConnecting(parent, e);

		}

	};

}
