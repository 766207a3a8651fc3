using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;


namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    /// <summary>
    /// Automatic (prep) purge valve settings of the control dialog: a group around the purging
    /// channel control, as Purge is around the cap/nano purging control.
    /// </summary>
    public class PrepPurge : CommonBaseControl
    {
        private readonly UltraGroupBox ultraGroupBoxPrepPurge;
        private readonly ControlPrepPurging controlPrepPurging1;

        public PrepPurge()
        {
            controlPrepPurging1 = new ControlPrepPurging { Name = "controlPrepPurging1", Dock = DockStyle.Fill, BackColor = Color.Transparent };
            ultraGroupBoxPrepPurge = new UltraGroupBox { Name = "ultraGroupBoxPrepPurge", Text = "Automatic Purge", Dock = DockStyle.Fill };
            ultraGroupBoxPrepPurge.Controls.Add(controlPrepPurging1);
            Controls.Add(ultraGroupBoxPrepPurge);
            Name = "PrepPurge";
            Size = new Size(400, 120);
        }

        /// <summary>
        /// The purging channel control shows and edits the valve settings.
        /// </summary>
        public void SetData(IPrepPurgeValveType data)
        {
            controlPrepPurging1.SetData(data);
        }

        public UltraComboEditor PrepPurgeModeComboEditor
        {
            get { return controlPrepPurging1.PrepPurgeModeComboEditor; }
        }

        public TallalorNumericEditor PrepPurgeFlowNumericEditor
        {
            get { return controlPrepPurging1.PrepPurgeFlowNumericEditor; }
        }

        public TallalorNumericEditor PrepPurgeDurationNumericEditor
        {
            get { return controlPrepPurging1.PrepPurgeDurationNumericEditor; }
        }

        public bool ValidateInput()
        {
            return controlPrepPurging1.ValidateInput();
        }
    }
}
