using System;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.FractionCollector.TallalorPlotControl.Export
{
    /// <summary>
    /// Puts an enhanced metafile on the clipboard.
    /// </summary>
    internal static class ClipboardMetafileHelper
    {
        public static void PutEnhMetafileOnClipboard(IntPtr hWnd, Metafile metafile)
        {
            Clipboard.SetData(DataFormats.EnhancedMetafile, metafile);
        }
    }
}
