/*
 * Carries a fatal error code to handlers, fixed at construction.
 */
namespace AxMSTSCLib
{
    public class IMsTscAxEvents_OnFatalErrorEvent
    {
        public int errorCode;

        public IMsTscAxEvents_OnFatalErrorEvent(int errorCode)
        {
            this.errorCode = errorCode;
        }
    }
}
