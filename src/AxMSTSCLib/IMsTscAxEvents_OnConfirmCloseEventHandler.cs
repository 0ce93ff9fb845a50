/*
 * Handler type for close confirmation, whose e.pfAllowClose is read after the handlers return.
 */
namespace AxMSTSCLib
{
    public delegate void IMsTscAxEvents_OnConfirmCloseEventHandler(object sender, IMsTscAxEvents_OnConfirmCloseEvent e);
}
