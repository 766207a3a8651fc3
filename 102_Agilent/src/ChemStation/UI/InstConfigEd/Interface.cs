using System.Windows.Forms;
using Agilent.ChemStation.Util.InstConfig.Interface;

namespace Agilent.ChemStation.UI.InstConfigEd
{
    /// <summary>
    /// What the ChemStation calls of the configuration editor at its start.
    /// </summary>
    public class Interface
    {
        /// <summary>
        /// When a provider wants the check at start and the instrument's configuration is empty,
        /// has unconfigured modules or is out of date, the configuration editor opens for the
        /// instrument.
        /// </summary>
        public void StartupCheck(int nInstrument)
        {
            IInstrumentContextInfo instrumentContextInfo;
            using (var instrumentManagerPanel = new InstrumentManagerPanel(false, true, true))
            {
                instrumentManagerPanel.Initialize(nInstrument);
                instrumentContextInfo = instrumentManagerPanel.GetInstumentContextInfo(nInstrument);
            }
            if (instrumentContextInfo == null)
                return;

            bool bOpenEditor;
            var instrumentConfiguration = new InstrumentConfiguration(null, instrumentContextInfo);
            try
            {
                bOpenEditor = instrumentConfiguration.WantStartupCheck() && instrumentConfiguration.IsInstConfigEditorActive() &&
                              (instrumentConfiguration.IsEmptyConfiguration() || !instrumentConfiguration.AllModulesConfigured() ||
                               !instrumentConfiguration.IsConfigurationUpToDate());
            }
            finally
            {
                instrumentConfiguration.Uninitialize();
            }

            if (bOpenEditor)
            {
                using (var configEditorMainForm = new ConfigEditorMainForm(nInstrument))
                {
                    configEditorMainForm.ShowDialog();
                }
            }
        }
    }
}
