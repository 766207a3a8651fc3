/*
 * Edits a HighThroughputType object for the WPS high-throughput panel through WinForms data
 * binding instead of copying values into and out of the controls. The constructor builds a root
 * binding source for the object and a child source chained to its OverlappedInjection member, then
 * binds each editor to one of them. SetData later swaps in the real object, and every bound
 * control follows it. Until SetData runs, the sources carry only the type's shape, so the controls
 * show no values.
 */
using System.Windows.Forms;
using System.Threading;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using UIControl = Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
    /// <summary>
    /// High throughput for WPS
    /// </summary>
    public partial class SamplerHighThroughputWPS : CommonBaseControl
    {
        /// <summary>
        /// Root source holding the HighThroughputType object. It is the only source that SetData
        /// replaces.
        /// </summary>
        BindingSource m_bindingSourceHighThroughput;
        /// <summary>
        /// Child source that always points at the OverlappedInjection value of whatever the root
        /// source currently holds.
        /// </summary>
        BindingSource m_bindingSourceOverlappedInj;

        public SamplerHighThroughputWPS()
        {
            // Must run first, because it creates the controls that the bindings below attach to.
            InitializeComponent();

            m_bindingSourceHighThroughput = this.CreateBindingSource();
            // A Type as DataSource exposes only the type's properties. This lets the bindings be
            // created before any instance exists.
            m_bindingSourceHighThroughput.DataSource = typeof(Agilent.LCDrivers.Sampler.BusinessObjects.HighThroughputType);

            m_bindingSourceOverlappedInj = this.CreateBindingSource();
            m_bindingSourceOverlappedInj.DataSource = m_bindingSourceHighThroughput;
            m_bindingSourceOverlappedInj.DataMember = "OverlappedInjection";

            this.ultraCheckEditorAutoDelay.DataBindings.Add(new Binding("CheckState", m_bindingSourceHighThroughput, "ValveToBypassAfterInjectionEnabled", true, DataSourceUpdateMode.OnPropertyChanged));

            //Overlapped Injection check box
            this.ultraCheckEditorOverlappedInj.DataBindings.Add(new Binding("CheckState", m_bindingSourceOverlappedInj, "OverlapEnabled", true, DataSourceUpdateMode.OnPropertyChanged));

            // The option set shows each item's DisplayText and stores its Value. The
            // OverlapStartMode binding reads and writes that Value.
            this.ultraOptionSetOverlappedMode.DataSource = SamplerMethod.GetOverlapStartModeEnumStringList(false);
            this.ultraOptionSetOverlappedMode.DisplayMember = "DisplayText";
            this.ultraOptionSetOverlappedMode.ValueMember = "Value";

            //Overlap start mode
            this.ultraOptionSetOverlappedMode.DataBindings.Add(new Binding("Value", m_bindingSourceOverlappedInj, "OverlapStartMode", true, DataSourceUpdateMode.OnPropertyChanged));

            //Overlap start mode visibility
            this.ultraOptionSetOverlappedMode.DataBindings.Add(new Binding("Enabled", m_bindingSourceOverlappedInj, "OverlapStartModeSpecified", true, DataSourceUpdateMode.Never));

            //Wait Time after Injection
            this.ultraNumericEditorInjectionAfter.DataBindings.Add(new Binding("Value", m_bindingSourceOverlappedInj, "WaitTime", true, DataSourceUpdateMode.OnPropertyChanged));

            //Wait Time after Injection
            this.ultraNumericEditorInjectionAfter.DataBindings.Add(new Binding("Enabled", m_bindingSourceOverlappedInj, "WaitTimeSpecified", true, DataSourceUpdateMode.Never));

            //Unit min label
            this.ultraLabel2.DataBindings.Add(new Binding("Enabled", m_bindingSourceOverlappedInj, "WaitTimeSpecified", true, DataSourceUpdateMode.Never));
        }

        /// <summary>
        /// Set data to the dialog
        /// </summary>
        /// <param name="data">HighThroughput data</param>
        public void SetData(HighThroughputType data)
        {
            // Replacing the root DataSource rebinds the child source and all bound controls to the
            // new object in one step.
            m_bindingSourceHighThroughput.DataSource = data;
        }
    }
}
