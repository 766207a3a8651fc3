/*
 * Edits a stop-time setting. An option set picks the mode and a numeric editor holds the value,
 * and both are bound two-way to a StopTimeParams object through one binding source that SetData
 * swaps in.
 */
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;

namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
    public partial class StopTimeUserCtrl : CommonBaseControl
    {
        private readonly System.Windows.Forms.BindingSource m_bindingSourceStoptime;

        public StopTimeUserCtrl()
        {
            InitializeComponent();

            m_bindingSourceStoptime = base.CreateBindingSource(typeof(StopTimeParams));
            ultraOptionSetStopTimeMode.DataSource = ElsdMethod.GetStopTimeModeEnumStringList(true);
            ultraOptionSetStopTimeMode.DisplayMember = "DisplayText";
            ultraOptionSetStopTimeMode.ValueMember = "Value";
            // OnPropertyChanged writes each change to the bound object as soon as it is made,
            // rather than waiting for validation.
            ultraOptionSetStopTimeMode.DataBindings.Add("Value", m_bindingSourceStoptime, "StopTimeMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorStoptime.DataBindings.Add("Value", m_bindingSourceStoptime, "StopTimeValue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
            // The editor's Enabled state follows StopTimeValueSpecified on the bound object rather
            // than being set in code.
            ultraNumericEditorStoptime.DataBindings.Add("Enabled", m_bindingSourceStoptime, "StopTimeValueSpecified", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }

        public void SetData(StopTimeParams stopTime)
        {
            // Replacing DataSource moves all three bindings to the new object, and later edits go
            // straight into the instance passed in.
            m_bindingSourceStoptime.DataSource = stopTime;
        }
    }
}
