/*
 * Carries a warning code to handlers, fixed at construction.
 */
namespace AxMSTSCLib
{
    public class IMsTscAxEvents_OnWarningEvent
    {
        public int warningCode;

        public IMsTscAxEvents_OnWarningEvent(int warningCode)
        {
            this.warningCode = warningCode;
        }
    }
}
