/*
 * Watches the core's current sequence line and reports every change to the monitoring framework.
 * The constructor waits for the core's full-ready event, then links _SEQCURRLINE through a lazily
 * built proxy. Each change runs the handler, which reads the line, updates the shared sequence
 * start time and sends the line number. The start time here is kept while the sequence moves from
 * line to line. It is cleared only when the line drops to 0 or below.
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
    /// Forwards each change of the current sequence line (_SEQCURRLINE) as a notification and keeps
    /// the time the running sequence started. Line 0, sent as CurrentCultureZero, means no sequence
    /// runs.
    /// </summary>
    public class SequenceLineMonitor : MonitorBase
    {
        /// <summary>
        /// Static, so all instances share one start time; MinValue marks that no sequence runs.
        /// </summary>
        private static DateTime sequenceStartTime = DateTime.MinValue;
        private BspProxy bspProxy;

        public SequenceLineMonitor()
        {
            // Subscribing here and adding the link only in the handler puts off all proxy work
            // until the core is fully ready.
            HPCore.CpFullReadyEvent += (d, e) =>
            {
                var bspLink = new BspLink("CP:_SEQCURRLINE");
                bspLink.MySubjectChanged += BspLinkChangedHandler;
                BspProxy.AddLink(bspLink);
            };
        }

        /// <summary>Zero as the notification text holds it.</summary>
        public static string CurrentCultureZero
        {
            // Formatted in the current culture, as the handler formats the line number, so callers
            // can compare it directly with the notification text.
            get { return 0.ToString(CultureInfo.CurrentCulture); }
        }

        /// <summary>When the running sequence started; DateTime.MinValue while none runs.</summary>
        public static DateTime SequenceStartTime
        {
            get { return sequenceStartTime; }
        }

        public override string Description
        {
            get { return "Monitors the current sequence line"; }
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
                // Created on first access, which is inside the full-ready handler; the same proxy
                // is returned afterwards.
                if (bspProxy == null)
                {
                    bspProxy = new BspProxy(HPCore.hCpMain);
                }
                return bspProxy;
            }
        }

        private void BspLinkChangedHandler(object sender, BspEventArgs evargs)
        {
            // Starts at 0, so a read that leaves it unchanged counts as no running sequence.
            double line = 0;
            new NonBlockingCPProxy(hp.HpCore.getInstance().MainCpProxy()).GetVarNumber("_SEQCURRLINE", ref line);

            if (line <= 0)
            {
                sequenceStartTime = DateTime.MinValue;
            }
            else if (sequenceStartTime == DateTime.MinValue)
            {
                sequenceStartTime = DateTime.Now;
            }

            // Truncated to int before formatting, so 2.0 is sent as 2 and a stopped sequence sends
            // the same text as CurrentCultureZero.
            Notify(Properties.Resources.OlssServiceAttributeCurrentLineNumber, ((int)line).ToString(CultureInfo.CurrentCulture));
        }
    }
}
