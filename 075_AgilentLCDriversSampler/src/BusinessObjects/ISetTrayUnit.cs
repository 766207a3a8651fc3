/*
 * Command part that selects a tray and tray unit and sets a plate ID and its orientation.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface ISetTrayUnit : ICommandPart
    {
        int Tray { get; set; }
        int TrayUnit { get; set; }
        string PlateID { get; set; }
        bool BackToFrontOrientation { get; set; }
    }
}
