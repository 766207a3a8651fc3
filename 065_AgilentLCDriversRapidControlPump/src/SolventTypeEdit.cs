/*
 * Dialog for solvent types: the constructor builds the layout, then picks a help file by device
 * series (1100 or otherwise) for the solvent-type topic; OK and Cancel both only hide the form,
 * and Help opens that topic.
 */
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using System;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    public partial class SolventTypeEdit : CommonUIForm
    {
        public SolventTypeEdit(PumpConfigBO configBO)
        {
            // Must run before InitHelp, which receives the help provider created here.
            InitializeComponent();
            // This UI only for 1100/1200 series
            var helpFile = configBO.Config.DeviceCapability.DeviceSeries == LCBaseBO.DeviceSeriesEnum.Series_1100 ? "RC1120PumpsEnu.chm" : "RC1200PumpsEnu.chm";
            InitHelp(helpProviderSolventTypeEditUI, helpFile, "LC_BinPump_Config_ConfigureSolventTypes.htm");
        }

        /// <summary>
        /// Hide leaves the form undisposed, unlike Close.
        /// </summary>
        private void ultraButtonOk_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void ultraButtonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }
    }
}
