/*
 * Handler type for public key events, whose e.pfContinueLogon is read after the handlers return.
 */
namespace AxMSTSCLib
{
    public delegate void IMsTscAxEvents_OnReceivedTSPublicKeyEventHandler(object sender, IMsTscAxEvents_OnReceivedTSPublicKeyEvent e);
}
