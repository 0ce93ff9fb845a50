/*
 * Handler type that receives a sender and the new remote desktop width and height.
 */
namespace AxMSTSCLib
{
    public delegate void IMsTscAxEvents_OnRemoteDesktopSizeChangeEventHandler(object sender, IMsTscAxEvents_OnRemoteDesktopSizeChangeEvent e);
}
