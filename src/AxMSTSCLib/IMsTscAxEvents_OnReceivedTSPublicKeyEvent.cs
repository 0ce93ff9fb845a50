/*
 * Carries the server's public key to handlers; a handler sets pfContinueLogon, false by default,
 * to answer whether logon goes on.
 */
namespace AxMSTSCLib
{
    public class IMsTscAxEvents_OnReceivedTSPublicKeyEvent
    {
        public string publicKey;

        public bool pfContinueLogon;

        public IMsTscAxEvents_OnReceivedTSPublicKeyEvent(string publicKey)
        {
            this.publicKey = publicKey;
        }
    }
}
