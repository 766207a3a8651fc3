/*
 * Drives three of the pump driver's configuration dialogs as a user would and checks what they
 * store or show. Each test creates the dialog class by name through Driver, opens it under
 * Driver.Answer, and answers every modal dialog that appears, including dialogs opened from inside
 * another dialog, by finding controls by name and clicking or setting them. Results are read back
 * through services or business objects built on the same storage, so a test sees what the dialog
 * wrote rather than what it displays.
 */
using System.Linq;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.RapidControl.ConfigInterfaces;
using Agilent.RapidControl.UI.ConfigInterfaces;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace PumpDriver.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// The flow sensor solvent calibrations catalog adds the calibration its definition dialog
        /// gives and stores the catalog on OK.
        /// </summary>
        [Fact]
        public void FlowSensorSolventCalibrationsCatalogStoresTheAddedCalibration()
        {
            // The host and serial arguments play no part here; the configuration supplies the
            // service provider whose storage the catalog writes to and the check reads from.
            PumpConfigBO configBO = Driver.CreateConfigBO("unused", "unused");
            var catalog = Driver.Create<Form>("FlowSensorSolventCalibrationsCatalog", configBO);
            // Clicking Add opens the definition dialog modally while this callback is still inside
            // PerformClick. Answer hands that nested dialog to the same callback, so the two
            // dialogs are told apart by comparing with the catalog.
            Driver.Answer(() => catalog.ShowDialog(), dialog =>
            {
                if (dialog == catalog)
                {
                    // OK is clicked only after the nested definition dialog has been answered and
                    // closed, because PerformClick on Add returns only then.
                    Driver.Find<UltraButton>(catalog, "ultraButtonAddFSSC").PerformClick();
                    Driver.Find<UltraButton>(catalog, "ultraButtonOK").PerformClick();
                    return;
                }
                Driver.Find<UltraTextEditor>(dialog, "ultraTextEditorName").Value = "ACN";
                Driver.Find<UltraTextEditor>(dialog, "ultraTextEditorDescription").Value = "Acetonitrile";
                // Range(0, 11) times ten gives 0, 10, ..., 100, the eleven percent editors; each
                // gets 1.25, so the check can read any one of them.
                foreach (int percent in Enumerable.Range(0, 11).Select(i => i * 10))
                    Driver.Find<UltraNumericEditor>(dialog, "ultraNumericEditorPercent" + percent).Value = 1.25;
                Driver.Find<UltraButton>(dialog, "ultraButtonOK").PerformClick();
            });

            // A fresh service on the same storage, reloaded, reads what the catalog stored on OK
            // rather than any state held by the dialog.
            var stored = new FlowSensorSolventCalibrationDefinitionsService((IDriverStorageService)configBO.Config.ServiceProvider.GetService(typeof(IDriverStorageService)));
            stored.Reload();
            // Single fails the test if the name is missing or stored twice.
            FlowSensorSolventCalibrationDefinitionType added = stored.FlowSensorSolventCalibrationDefinitions.FlowSensorSolventCalibrationArray.Single(c => c.FlowSensorSolventCalibrationName == "ACN");
            Assert.Equal(1.25, added.CorrectionValue_50_Percent);
        }

        /// <summary>
        /// The configuration UI's ISET button opens the ISET configuration, whose list shows the
        /// known system descriptions; the sampler edited there reaches the configuration on OK.
        /// </summary>
        [Fact]
        public void ISETConfigurationShowsTheDescriptionsAndEditsTheEmulatedSampler()
        {
            string xml;
            // The driver's config interface supplies the default configuration XML that the UI is
            // loaded with.
            Driver.Create<IRCConfigIFBase>("BinPumpConfigIF").GetDefaultConfigSettings(out xml);
            string edited;
            string descriptions = null;
            using (var form = new Form())
            {
                var configUI = Driver.Create<Control>("BinPumpConfigUI");
                form.Controls.Add(configUI);
                ((IRCUIConfigBase)configUI).SetConfigSettings(xml);
                // Showing the form and pumping messages lets the control create its handles before
                // its button is clicked.
                form.Show();
                Application.DoEvents();

                Driver.Answer(() => Driver.Find<UltraButton>(configUI, "ultraButtonISETConfiguration").PerformClick(), dialog =>
                {
                    // The description list opens from inside the ISET configuration dialog. This
                    // branch records the names in its grid and cancels it, which returns control
                    // to the click in the branch below.
                    if (dialog.GetType().Name == "ISETDescriptionList")
                    {
                        UltraGrid grid = Driver.Find<UltraGrid>(dialog, "ISETDescriptionGrid");
                        descriptions = string.Join(",", grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells["Name"].Value));
                        Driver.Find<UltraButton>(dialog, "ultraButtonCancel").PerformClick();
                        return;
                    }
                    // On the ISET configuration dialog, this button is expected to open the
                    // description list handled above; the syringe is set and OK is clicked only
                    // after the list has closed.
                    Driver.Find<UltraButton>(dialog, "ultraButton1").PerformClick();
                    Driver.Find<TallalorNumericEditor>(dialog, "tallalorNumericEditorSyringe").Value = 40;
                    Driver.Find<UltraButton>(dialog, "ultraButtonOK").PerformClick();
                });
                ((IRCUIConfigBase)configUI).GetConfigSettings(out edited);
            }

            // Contains checks a substring of the comma-joined names, so it passes when any row's
            // name contains the text.
            Assert.Contains("G1311A", descriptions);
            PumpConfigBO configBO = Driver.CreateConfigBO("unused", "unused");
            // The edited XML is read into a new configuration object, so only what the UI wrote
            // back counts.
            configBO.DeserializeCurrentConfig(edited);
            Assert.Equal(40, configBO.Config.EmulationTargetSampler.Syringe);
        }

        /// <summary>
        /// The configuration UI's solvent type dialogs open for the pump and close again; the
        /// extended one lists the solvent types of the pump's library.
        /// </summary>
        [Fact]
        public void SolventTypeDialogsOpenForThePumpAndListTheLibrary()
        {
            PumpConfigBO configBO = Driver.CreateConfigBO("unused", "unused");
            ((IExtendedSolventTypeDefinitionsService)configBO.Config.ServiceProvider.GetService(typeof(IExtendedSolventTypeDefinitionsService))).Reload();
            // The extended solvent type service was reloaded just above, so its definitions are
            // loaded from storage before the dialogs read them.
            var solventTypes = Driver.Create<Form>("SolventTypeEdit", configBO);
            // Clicking OK is the only answer; the test checks only that the dialog opens and
            // closes within Answer's time limit.
            Driver.Answer(() => solventTypes.ShowDialog(), dialog => Driver.Find<UltraButton>(dialog, "ultraButtonOk").PerformClick());

            string listed = null;
            var extendedSolventTypes = Driver.Create<Form>("ExtendedSolventTypeList", configBO);
            Driver.Answer(() => extendedSolventTypes.ShowDialog(), dialog =>
            {
                listed = string.Join(",", Driver.Find<UltraGrid>(dialog, "ultraGridSolventTypes").Rows.Cast<UltraGridRow>().Select(r => r.Cells["Name"].Value));
                Driver.Find<UltraButton>(dialog, "ultraButtonClose").PerformClick();
            });

            // Equal compares the names in grid row order, so a different order or an extra type
            // fails the test.
            Assert.Equal("Water,Acetonitrile,Methanol", listed);
        }
    }
}
