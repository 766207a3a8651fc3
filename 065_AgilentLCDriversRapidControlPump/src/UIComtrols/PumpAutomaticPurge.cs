/*
 * A user control that edits an automatic purge setting, with an option set for the mode and an
 * integer editor for the value. Both are bound through one binding source created for
 * AutomaticPurgeType. The constructor sets up every binding once, and SetData later supplies the
 * object, so all controls refresh together.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Pump.UIComtrols
{
    public partial class PumpAutomaticPurge : CommonBaseControl
    {
        private BindingSource m_bindingSourceAutomaticPurge;

        /// <summary>
        /// Initialize PumpAutomaticPurge
        /// </summary>
        public PumpAutomaticPurge()
        {
            InitializeComponent();

            m_bindingSourceAutomaticPurge = CreateBindingSource(typeof(AutomaticPurgeType));
            ultraOptionAutomaticPurge.DataSource = PumpMethod.GetAutomaticPurgeModeEnumStringList();
            ultraOptionAutomaticPurge.DisplayMember = "DisplayText";
            ultraOptionAutomaticPurge.ValueMember = "Value";
            // OnPropertyChanged writes a new mode back to the data as soon as the selection
            // changes.
            ultraOptionAutomaticPurge.DataBindings.Add(new Binding("Value", m_bindingSourceAutomaticPurge, "AutomaticPurgeMode", true, DataSourceUpdateMode.OnPropertyChanged));
            ultraNumericAutomaticPurge.DataBindings.Add(new Binding("MaskInput", m_bindingSourceAutomaticPurge, "AutomaticPurgeValueSet_InputMask", true, DataSourceUpdateMode.Never));
            ultraNumericAutomaticPurge.DataBindings.Add(new Binding("Value", m_bindingSourceAutomaticPurge, "AutomaticPurgeValueSet", true, DataSourceUpdateMode.OnPropertyChanged));
            // The value editor is enabled only while AutomaticPurgeValueSetSpecified is true. Mask
            // and enabled state flow only from data to control.
            ultraNumericAutomaticPurge.DataBindings.Add(new Binding("Enabled", m_bindingSourceAutomaticPurge, "AutomaticPurgeValueSetSpecified", true, DataSourceUpdateMode.Never));
       }

        /// <summary>
        /// delegation to the AutomaticPurgeType information.
        /// </summary>
        /// <param name="data">AutomaticPurgeType information</param>
        public void SetData(AutomaticPurgeType data)
        {
            // Replacing the source rebinds every constructor binding to this object.
            m_bindingSourceAutomaticPurge.DataSource = data;
        }
    }
}
