/*
 * Handler type that receives a sender and the channel name and data event.
 */
namespace AxMSTSCLib
{
    public delegate void IMsTscAxEvents_OnChannelReceivedDataEventHandler(object sender, IMsTscAxEvents_OnChannelReceivedDataEvent e);
}
