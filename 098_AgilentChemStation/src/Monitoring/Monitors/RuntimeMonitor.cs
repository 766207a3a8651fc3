/*
 * Reports changes of the CP variable GUIStatusTime$ as notifications titled "GUIStatusTime". Once
 * the core raises its full-ready event, a link on "CP:GUIStatusTime$" is added to a BSP proxy
 * built from the main CP handle. Each change of that link calls the handler, which rereads the
 * variable through a non-blocking CP proxy and passes the value to Notify. Both proxies are
 * created lazily on first use and then reused.
 */
using System.Drawing;
using System.Windows.Forms;
using Agilent.Monitoring;
using Agilent.Monitoring.Monitors;
using Agilent.ChemStation.Util.CpProxyLib;
using hp = Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.BspProxyLib;

namespace Agilent.ChemStation.Monitoring.Monitors
{
    public class RuntimeMonitor : MonitorBase
    {
        private BspProxy bspProxy;
        private ICpProxy cpProxy;

        public RuntimeMonitor()
        {
            // Each firing of CpFullReadyEvent creates and adds a fresh link, each with its own
            // subscription to the change handler.
            HPCore.CpFullReadyEvent += (d, e) =>
            {
                var bspLink = new BspLink("CP:GUIStatusTime$");
                bspLink.MySubjectChanged += BspLinkChangedHandler;
                BspProxy.AddLink(bspLink);
            };
        }

        public override string Description
        {
            get { return "Monitors changes on UI Status"; }
        }

        public override MonitorType MonitorType
        {
            get { return MonitorType.Application; }
        }

        public override Icon Icon
        {
            get { return Application.OpenForms[0].Icon; }
        }

        private static hp.IHPCore HPCore
        {
            get { return hp.HpCore.getInstance(); }
        }

        private BspProxy BspProxy
        {
            get
            {
                if (bspProxy == null)
                {
                    bspProxy = new BspProxy(HPCore.hCpMain);
                }
                return bspProxy;
            }
        }

        private ICpProxy CPProxy
        {
            get
            {
                if (cpProxy == null)
                {
                    cpProxy = new NonBlockingCPProxy(hp.HpCore.getInstance().MainCpProxy());
                }
                return cpProxy;
            }
        }

        /// <summary>
        /// The event arguments are not used; the value is read anew, and the string stays empty if
        /// the read does not fill it.
        /// </summary>
        private void BspLinkChangedHandler(object sender, BspEventArgs evargs)
        {
            // Gets the equivalent to CP GUIStatusTime$
            var cpGUIStatusTime = string.Empty;
            CPProxy.GetVarString("GUIStatusTime$", ref cpGUIStatusTime);

            Notify("GUIStatusTime", cpGUIStatusTime);
        }
    }
}
