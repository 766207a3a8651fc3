using System;
using System.Windows.Forms;

namespace Agilent.ChemStation.Util.ViewManagerHostFormLib
{
    /// <summary>
    /// Base of the forms that the view manager hosts: the window number it gave them, the core
    /// window they are placed in (zero when floating), and the data their host hands them.
    /// </summary>
    public class ViewManagerHostBaseForm : Form
    {
        public int m_iActWindowNr;

        public IntPtr hTopParent;

        /// <summary>
        /// True when the window keeps its own size instead of being sized by the view manager.
        /// </summary>
        public bool FloatingSize { get; set; }

        /// <summary>
        /// What the hoster was created with; the form reads it when it loads.
        /// </summary>
        public object Data { get; set; }
    }
}
