using System.Linq;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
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
            PumpConfigBO configBO = Driver.CreateConfigBO("unused", "unused");
            var catalog = Driver.Create<Form>("FlowSensorSolventCalibrationsCatalog", configBO);
            Driver.Answer(() => catalog.ShowDialog(), dialog =>
            {
                if (dialog == catalog)
                {
                    Driver.Find<UltraButton>(catalog, "ultraButtonAddFSSC").PerformClick();
                    Driver.Find<UltraButton>(catalog, "ultraButtonOK").PerformClick();
                    return;
                }
                Driver.Find<UltraTextEditor>(dialog, "ultraTextEditorName").Value = "ACN";
                Driver.Find<UltraTextEditor>(dialog, "ultraTextEditorDescription").Value = "Acetonitrile";
                foreach (int percent in Enumerable.Range(0, 11).Select(i => i * 10))
                    Driver.Find<UltraNumericEditor>(dialog, "ultraNumericEditorPercent" + percent).Value = 1.25;
                Driver.Find<UltraButton>(dialog, "ultraButtonOK").PerformClick();
            });

            var stored = new FlowSensorSolventCalibrationDefinitionsService((IDriverStorageService)configBO.Config.ServiceProvider.GetService(typeof(IDriverStorageService)));
            stored.Reload();
            FlowSensorSolventCalibrationDefinitionType added = stored.FlowSensorSolventCalibrationDefinitions.FlowSensorSolventCalibrationArray.Single(c => c.FlowSensorSolventCalibrationName == "ACN");
            Assert.Equal(1.25, added.CorrectionValue_50_Percent);
        }
    }
}
