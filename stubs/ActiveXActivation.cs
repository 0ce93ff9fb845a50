// Stands in for what COM and AxHost do on Windows when an ActiveX control is created, which Mono's
// AxHost does not do on Linux: the control is handed to the host where GetOcx() reads it, the host's
// AttachInterfaces and CreateSink run, and the sink that CreateSink made is advised on the control.
using System.Reflection;
using System.Windows.Forms;

namespace MSTSCLib
{
    public static class ActiveXActivation
    {
        public static void Activate(AxHost host)
        {
            MsRdpClientStandIn control = new MsRdpClientStandIn();
            const BindingFlags hidden = BindingFlags.Instance | BindingFlags.NonPublic;
            typeof(AxHost).GetField("instance", hidden).SetValue(host, control);
            typeof(AxHost).GetMethod("AttachInterfaces", hidden).Invoke(host, null);
            typeof(AxHost).GetMethod("CreateSink", hidden).Invoke(host, null);
            foreach (FieldInfo field in host.GetType().GetFields(hidden))
            {
                IMsTscAxEvents sink = field.GetValue(host) as IMsTscAxEvents;
                if (sink != null)
                {
                    control.Advise(sink);
                }
            }
        }
    }
}
