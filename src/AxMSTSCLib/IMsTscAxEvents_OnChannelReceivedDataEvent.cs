/*
 * Carries one virtual channel message to handlers: the channel name and the data string, both set
 * at construction.
 */
namespace AxMSTSCLib
{
    public class IMsTscAxEvents_OnChannelReceivedDataEvent
    {
        public string chanName;

        public string data;

        public IMsTscAxEvents_OnChannelReceivedDataEvent(string chanName, string data)
        {
            this.chanName = chanName;
            this.data = data;
        }
    }
}
