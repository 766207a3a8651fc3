using System;
using System.Globalization;
using System.Windows.Forms;

namespace Agilent.ChemStation.UI.InstConfigEd
{
    /// <summary>
    /// InstConfigEditor.exe on its own: the editor for the instrument given as the first argument,
    /// or for all instruments.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            int nInstrument;
            if (args.Length == 0 || !int.TryParse(args[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out nInstrument))
                nInstrument = -1;

            Application.EnableVisualStyles();
            Application.Run(new ConfigEditorMainForm(nInstrument));
        }
    }
}
