/*
 * Watches the core's current-injection variable and reports every change to the monitoring
 * framework. The constructor only registers for the core's full-ready event. When that event
 * fires, a link on _SEQCURRINJ is added to a lazily built proxy. Each later change of the variable
 * runs the handler, which reads the number, updates the shared start time and sends the number as
 * a notification. The start time is static, so every instance and every reader of
 * InjectionStartTime sees the same value.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Agilent.ChemStation.Util.BspProxyLib;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.Monitoring;
using Agilent.Monitoring.Monitors;
using hp = Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.Monitoring.Monitors
{
    /// <summary>
    /// Forwards each change of the current injection (_SEQCURRINJ) as a notification and keeps the
    /// time it started. Injection 0 means none runs.
    /// </summary>
    public class InjectionMonitor : MonitorBase
    {
        /// <summary>
        /// Shared by all instances; the change handler sets it and InjectionStartTime reads it.
        /// </summary>
        private static DateTime injectionStartTime = DateTime.MinValue;
        private BspProxy bspProxy;

        public InjectionMonitor()
        {
            // The link is added only after the core reports full readiness, so the proxy and its
            // handle are first touched then.
            HPCore.CpFullReadyEvent += (d, e) =>
            {
                var bspLink = new BspLink("CP:_SEQCURRINJ");
                bspLink.MySubjectChanged += BspLinkChangedHandler;
                BspProxy.AddLink(bspLink);
            };
        }

        /// <summary>When the running injection started; DateTime.MinValue while none runs.</summary>
        public static DateTime InjectionStartTime
        {
            get { return injectionStartTime; }
        }

        public override string Description
        {
            get { return "Monitors the current injection"; }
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
                // Built on first use, which happens inside the full-ready handler, so hCpMain is
                // read only once the core is ready; later calls return the same proxy.
                if (bspProxy == null)
                {
                    bspProxy = new BspProxy(HPCore.hCpMain);
                }
                return bspProxy;
            }
        }

        private void BspLinkChangedHandler(object sender, BspEventArgs evargs)
        {
            // Starts at 0, so a read that leaves it unchanged is treated as no injection.
            double injection = 0;
            new NonBlockingCPProxy(hp.HpCore.getInstance().MainCpProxy()).GetVarNumber("_SEQCURRINJ", ref injection);

            // Every change to a positive number restarts the clock, so each new injection gets its
            // own start time; 0 or below clears it.
            injectionStartTime = injection > 0 ? DateTime.Now : DateTime.MinValue;

            // The number is truncated to int and formatted in the current culture, so 3.0 is sent
            // as 3.
            Notify(Properties.Resources.OlssServiceAttributeCurrentInjectionNumber, ((int)injection).ToString(CultureInfo.CurrentCulture));
        }
    }
}
