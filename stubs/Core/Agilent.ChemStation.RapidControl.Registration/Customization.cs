// Stand-in for the host options a registered module customizes.
namespace Agilent.ChemStation.RapidControl.Registration
{
    public class Customization
    {
        public BalanceCustomization Balance { get; set; }

        public TrayUICustomization TrayUI { get; set; }

        public PretreatUICustomization PretreatUI { get; set; }

        public MethodUICustomization MethodUI { get; set; }

        public MethodResolutionCustomization MethodResolution { get; set; }

        public ReportingCustomization Reporting { get; set; }
    }
}
