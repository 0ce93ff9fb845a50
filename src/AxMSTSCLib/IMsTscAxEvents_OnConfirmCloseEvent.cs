/*
 * Holds a handler's answer to a close request; pfAllowClose stays false unless set.
 */
namespace AxMSTSCLib
{
    public class IMsTscAxEvents_OnConfirmCloseEvent
    {
        public bool pfAllowClose;
    }
}
