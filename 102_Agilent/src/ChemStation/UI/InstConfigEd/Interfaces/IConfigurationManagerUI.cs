using System.Windows.Forms;

namespace Agilent.ChemStation.UI.InstConfigEd.Interfaces
{
    /// <summary>
    /// The panel that shows and edits the configured modules of one instrument.
    /// </summary>
    public interface IConfigurationManagerUI
    {
        void AutoConfigureModules();

        Control GetControl();

        void Initialize(InstrumentConfiguration instrumentConfiguration);

        void ShowHelp();
    }
}
