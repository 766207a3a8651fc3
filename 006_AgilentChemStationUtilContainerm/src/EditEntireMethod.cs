/*
 * Shows four check boxes, one per method section, and keeps their state as numeric headers INFO,
 * ACQ, DA and RUN. These headers live in table EEMethod of object 1 of the host's _config
 * register. The constructor loads them, OK writes all four back, and Cancel closes without
 * writing. IsSectionChecked reads one header directly, so callers can query a section without
 * showing the form.
 */
using System;
using System.Windows.Forms;
using Agilent.ChemStation.Common;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.Util.Containermigration
{
    public partial class EditEntireMethod : Form
    {
        private HpCore mHpcore = HpCore.getInstance();

        public EditEntireMethod()
        {
            InitializeComponent();

            mMediator = new ChemStationMediator();
            // The window title is the resource text with the instrument name appended.
            this.Text += mMediator.InstrumentName;

            mHpcore = HpCore.getInstance();

            // Convert.ToBoolean treats any nonzero stored value as checked; a missing header reads
            // as 0.0, which leaves the box unchecked.
            cbInformation.Checked = Convert.ToBoolean(GetConfigSetting("INFO"));
            cbAcquisition.Checked = Convert.ToBoolean(GetConfigSetting("ACQ"));
            cbDataAnalysis.Checked = Convert.ToBoolean(GetConfigSetting("DA"));
            cbRunTimeChecklist.Checked = Convert.ToBoolean(GetConfigSetting("RUN"));
        }

        /// <summary>
        /// IsSectionChecked is called to determine which sections **
        /// were selected in the Edit Entire Method dialog box **
        /// </summary>
        internal double IsSectionChecked(string section)
        {
            return GetConfigSetting(section);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Each box is stored as 1.0 or 0.0 before DialogResult is set, so whenever the caller
            // sees OK the values are already saved.
            SetConfigSetting("INFO", Convert.ToDouble(cbInformation.Checked));
            SetConfigSetting("ACQ", Convert.ToDouble(cbAcquisition.Checked));
            SetConfigSetting("DA", Convert.ToDouble(cbDataAnalysis.Checked));
            SetConfigSetting("RUN", Convert.ToDouble(cbRunTimeChecklist.Checked));

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult makes ShowDialog return Cancel, so the caller
            // reports 0.0.
            this.Close();
        }

        private void OnHelpRequested()
        {
            const int HELPID_EDITENTIREMETHODDLG = 2350;

            NativeMethods.VwmCallHelpSystemContext(mHpcore.hwndChemTop, HELPID_EDITENTIREMETHODDLG);
        }

        private void btHelp_Click(object sender, EventArgs e)
        {
            this.OnHelpRequested();
        }

        private void SetConfigSetting(string section, double value)
        {
            using (RegLib rl = new RegLib(mHpcore.hRegLibId))
            {
                Reg r = rl.reg("_config");
                Tab t = r[1].tab("EEMethod");

                t.hdr(section).Value = value;
            }
        }

        private double GetConfigSetting(string section)
        {
            using (RegLib rl = new RegLib(mHpcore.hRegLibId))
            {
                Reg r = rl.reg("_config");
                Tab t = r[1].tab("EEMethod");

                // Exists is checked first, so a section that was never saved, or an unknown name,
                // yields 0.0.
                if (t.hdr(section).Exists)
                {
                    return (double)t.hdr(section).Value;
                }
                else
                {
                    return 0.0;
                }
            }
        }
    }
}
