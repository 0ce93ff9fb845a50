/*
 * Handler type that receives a sender and the disconnect event carrying its reason.
 */
namespace AxMSTSCLib
{
    public delegate void IMsTscAxEvents_OnDisconnectedEventHandler(object sender, IMsTscAxEvents_OnDisconnectedEvent e);
}
