// Stand-in for the location (tray, unit, row, column) a fraction was collected into.
namespace Agilent.LabDeviceToolkit.IO
{
    public class LCFractionPosition
    {
        public int Tray { get; set; }

        public int Unit { get; set; }

        public int Row { get; set; }

        public int Column { get; set; }
    }
}
