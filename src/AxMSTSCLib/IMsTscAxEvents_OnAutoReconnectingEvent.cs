/*
 * Carries one auto-reconnect notice to handlers, with the reason and attempt count set at
 * construction; a handler answers through pArcContinueStatus.
 */
using MSTSCLib;

namespace AxMSTSCLib
{
    public class IMsTscAxEvents_OnAutoReconnectingEvent
    {
        public int disconnectReason;

        public int attemptCount;

        /// <summary>
        /// If no handler sets it, it stays autoReconnectContinueAutomatic, the enum's zero value.
        /// </summary>
        public AutoReconnectContinueState pArcContinueStatus;

        public IMsTscAxEvents_OnAutoReconnectingEvent(int disconnectReason, int attemptCount)
        {
            this.disconnectReason = disconnectReason;
            this.attemptCount = attemptCount;
        }
    }
}
