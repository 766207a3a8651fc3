/*
 * Configuration UI that passes the fixed part number "G4283A" to ConfigUI.
 */
using System.Drawing.Design;

namespace Agilent.LCDrivers.RapidControl.ColumnComp
{
    public class CompactLCConfigUI : ConfigUI
    {
        public CompactLCConfigUI() : base("G4283A")
        {
        }
    }
}
