/*
 * Renders plot panes into a GDI+ metafile, either for the clipboard or into a stream. Each method
 * first creates the metafile against a device context borrowed from the parent control's Graphics
 * and then releases that context. It then opens a Graphics on the metafile, clears it to white and
 * draws each pane at its rectangle through Pane.DrawTo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Basic;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Export
{
    public class ClipboardUtils
    {
        public static void PutPanesOnClipboard(Control parent, List<PaneRectangle> panes)
        {
            Metafile metafile = null;

            using (Graphics g = parent.CreateGraphics())  //Needed for Window XP sp2
            {
                IntPtr hDC = g.GetHdc();

                // EmfPlusDual records both EMF+ and plain EMF records, so readers that only
                // understand EMF can still play the image back.
                metafile = new Metafile(hDC, EmfType.EmfPlusDual);

                g.ReleaseHdc(hDC);
            }

            using (Graphics g = Graphics.FromImage(metafile))
            {
                g.Clear(Color.White);
                Pane pane;
                Rectangle rectangle;
                // Panes are drawn in list order, so where rectangles overlap, later panes paint
                // over earlier ones. Entries with a null pane are skipped.
                foreach (PaneRectangle paneRect in panes)
                {
                    pane = paneRect.Pane;
                    rectangle = paneRect.Rectangle;

                    if (pane != null)
                    {
                        pane.DrawTo(
                            g,
                            rectangle.Left,
                            rectangle.Top,
                            rectangle.Width,
                            rectangle.Height,
                            false,
                            false);
                    }
                }
            }

            // The Graphics on the metafile is disposed before this call, which ends recording. The
            // finished metafile is then handed over together with the parent's window handle.
            ClipboardMetafileHelper.PutEnhMetafileOnClipboard(parent.Handle, metafile);
        }

        /// <summary>
        /// Records a single pane into a metafile written to the given stream, with a frame of rect
        /// measured in pixels. The stream stays open for the caller.
        /// </summary>
        public static void PutPaneToStream(Control parent, Pane pane, Rectangle rect, Stream stream)
        {
            Metafile metafile = null;

            using (Graphics g = parent.CreateGraphics())  //Needed for Window XP sp2
            {
                IntPtr hDC = g.GetHdc();

                // The frame is rect measured in pixels, and the pane is then drawn at rect's own
                // left and top within that frame.
                metafile = new Metafile(stream, hDC, rect, System.Drawing.Imaging.MetafileFrameUnit.Pixel);

                g.ReleaseHdc(hDC);
            }

            using (Graphics g = Graphics.FromImage(metafile))
            {
                g.Clear(Color.White);
                if (pane != null)
                {
                    pane.DrawTo(
                        g,
                        rect.Left,
                        rect.Top,
                        rect.Width,
                        rect.Height,
                        false,
                        false);
                }
            }

            stream.Flush();
        }
    }
}
