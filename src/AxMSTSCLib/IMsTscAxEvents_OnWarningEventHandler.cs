/*
 * Handler type that receives a sender and the warning event carrying its code.
 */
namespace AxMSTSCLib
{
    public delegate void IMsTscAxEvents_OnWarningEventHandler(object sender, IMsTscAxEvents_OnWarningEvent e);
}
