/*
 * A print document that draws a list of pane and rectangle pairs onto one printed page, placing
 * each rectangle relative to the page's margin bounds.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic;
using System.Drawing;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Export
{
    class PlotControlPrintDocument : PrintDocument
    {
        List<PaneRectangle> m_panes;

        public PlotControlPrintDocument(List<PaneRectangle> panes)
        {
            m_panes = panes;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);

            Pane pane;
            Rectangle rect;

            // HasMorePages is never set, so the whole list goes onto a single page.
            foreach (PaneRectangle paneRect in m_panes)
            {
                pane = paneRect.Pane;
                rect = paneRect.Rectangle;

                if (pane != null)
                {
                   using (Region region = new Region(e.MarginBounds))
                    {
                        Region oldClip = e.Graphics.Clip;
                        // Clipping to the margin bounds stops a rectangle that reaches past the
                        // margins from drawing outside them. The previous clip is put back after
                        // each pane.
                        e.Graphics.Clip = region;

                        Rectangle marginRect = e.MarginBounds;  //Add Margin bounds offset

                        bool oldCurrentSelected = pane.Selected;
                        // The pane's Selected flag is cleared only for the draw and restored
                        // afterwards, so printing leaves the on-screen selection as it was.
                        pane.Selected = false;

                        pane.DrawTo(
                            e.Graphics, 
                            marginRect.Left + rect.Left, 
                            marginRect.Top + rect.Top, 
                            rect.Width, 
                            rect.Height, true, false);

                        pane.Selected = oldCurrentSelected;

                        e.Graphics.Clip = oldClip;
                    }
                }
            }
        }
    }
}
