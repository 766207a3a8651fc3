// Stand-in for the unified status user interface a registered module names.
namespace Agilent.ChemStation.RapidControl.Registration
{
    public class UnifiedStatus
    {
        public DotNETInterface UnifiedStatusUI { get; set; }
    }
}
