/*
 * Edits the overlapped-injection part of a HighThroughputType object for the dilution panel
 * through data binding. A root binding source holds the object, and a child source follows its
 * OverlappedInjection member. The check box, the wait-time editor and the unit label all bind to
 * the child source. SetData replaces only the root, and the child source and every bound control
 * then move to the new object.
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

namespace Agilent.LCDrivers.RapidControl.Sampler.UIControls
{
    /// <summary>
    /// High throughput for Dilution
    /// </summary>
    public partial class SamplerHighThroughputDL : CommonBaseControl
    {

        BindingSource m_bindingSourceHighThroughput;
        BindingSource m_bindingSourceOverlappedInj;

        public SamplerHighThroughputDL()
        {
            InitializeComponent();

            m_bindingSourceHighThroughput = this.CreateBindingSource();
            // Binding to the Type gives the property schema, so the bindings can be set up before
            // SetData supplies an instance.
            m_bindingSourceHighThroughput.DataSource = typeof(Agilent.LCDrivers.Sampler.BusinessObjects.HighThroughputType);

            m_bindingSourceOverlappedInj = this.CreateBindingSource();
            m_bindingSourceOverlappedInj.DataSource = m_bindingSourceHighThroughput;
            // The Enabled bindings below use WaitTimeSpecified with DataSourceUpdateMode.Never.
            // The editor and its unit label grey out together, and the flag is never written back
            // from the UI.
            m_bindingSourceOverlappedInj.DataMember = "OverlappedInjection";

            //Overlapped Injection check box
            this.ultraCheckEditorOverlappedInj.DataBindings.Add(new Binding("CheckState", m_bindingSourceOverlappedInj, "OverlapEnabled", true, DataSourceUpdateMode.OnPropertyChanged));

            //Wait Dilution after Injection
            this.ultraNumericEditorInjectionAfter.DataBindings.Add(new Binding("Value", m_bindingSourceOverlappedInj, "WaitTime", true, DataSourceUpdateMode.OnPropertyChanged));

            //Wait Dilution after Injection
            this.ultraNumericEditorInjectionAfter.DataBindings.Add(new Binding("Enabled", m_bindingSourceOverlappedInj, "WaitTimeSpecified", true, DataSourceUpdateMode.Never));

            //Unit min label
            this.ultraLabelUnit.DataBindings.Add(new Binding("Text", m_bindingSourceOverlappedInj, "WaitTime_Unit", true, DataSourceUpdateMode.Never));

            //Unit min label visibility
            this.ultraLabelUnit.DataBindings.Add(new Binding("Enabled", m_bindingSourceOverlappedInj, "WaitTimeSpecified", true, DataSourceUpdateMode.Never));
        }

        /// <summary>
        /// Set data to the dialog
        /// </summary>
        /// <param name="data">HighThroughput data</param>
        public void SetData(HighThroughputType data)
        {
            // Only the root source changes here. The OverlappedInjection child source re-reads the
            // member from the new object.
            m_bindingSourceHighThroughput.DataSource = data;
        }
    }
}
