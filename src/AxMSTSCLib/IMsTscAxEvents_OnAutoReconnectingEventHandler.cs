/*
 * Handler type for auto-reconnecting events, whose handlers may set e.pArcContinueStatus.
 */
namespace AxMSTSCLib
{
    public delegate void IMsTscAxEvents_OnAutoReconnectingEventHandler(object sender, IMsTscAxEvents_OnAutoReconnectingEvent e);
}
