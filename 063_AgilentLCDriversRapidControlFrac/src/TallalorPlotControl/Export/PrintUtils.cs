/*
 * Offers two ways to print a list of panes, each wrapping the list in a PlotControlPrintDocument:
 * a print preview dialog, or a print dialog that prints only when the user confirms. Both the
 * dialog and the document are disposed when the method returns.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic;
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Export
{
    public class PrintUtils
    {
        /// <summary>
        /// Print panes with preview dialog
        /// </summary>
        /// <param name="panes">List with panes</param>
        /// <param name="helpEventHandler">Pass the handler for displaying help</param>
        public static void PrintPanesPreview(
            List<PaneRectangle> panes,
            System.Windows.Forms.HelpEventHandler helpEventHandler)
        {
            using (PrintPreviewDialog ppDlg = new PrintPreviewDialog())
            {
                if (helpEventHandler != null)
                {
                    // Passing null is allowed and simply leaves the preview's HelpRequested event
                    // without a subscriber.
                    ppDlg.HelpRequested += helpEventHandler;
                }

                using (PlotControlPrintDocument pd = new PlotControlPrintDocument(panes))
                {
                    ppDlg.Document = pd;
                    ppDlg.StartPosition = FormStartPosition.CenterParent;
                    // Passing null as owner shows the dialog modally without an owner window. The
                    // call returns once the preview is closed.
                    ppDlg.ShowDialog(null);
                }
            }
        }

        /// <summary>
        /// Print panes
        /// </summary>
        /// <param name="panes"></param>
        public static void PrintPanes(
            List<PaneRectangle> panes)
        {
            using (PrintDialog pDlg = new PrintDialog())
            {
                pDlg.HelpRequest += new EventHandler(OnPrintHelpRequest);

                using (PlotControlPrintDocument pd = new PlotControlPrintDocument(panes))
                {
                    pDlg.Document = pd;

                    DialogResult res = pDlg.ShowDialog(null);

                    // Any result other than OK, such as Cancel, closes the dialog without
                    // printing.
                    if (DialogResult.OK == res)
                    {
                        pd.Print();
                    }
                }
            }
        }

        private static void OnPrintHelpRequest(object sender, EventArgs e)
        {
        }
    }
}
