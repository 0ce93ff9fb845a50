/*
 * Handler type that receives a sender and the fatal error event carrying its code.
 */
namespace AxMSTSCLib
{
    public delegate void IMsTscAxEvents_OnFatalErrorEventHandler(object sender, IMsTscAxEvents_OnFatalErrorEvent e);
}
