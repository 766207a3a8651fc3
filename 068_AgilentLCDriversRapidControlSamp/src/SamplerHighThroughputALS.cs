/*
 * Lets the user edit the overlapped-injection settings of a HighThroughputType object. Two binding
 * sources form a chain: the outer one holds the object and the inner one follows its
 * OverlappedInjection member. Every editor binds to the inner source, so SetData only replaces the
 * outer source's data for all editors to show a new object.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.Sampler.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Sampler
{
    /// <summary>
    /// HighThroughputorganic injection control 
    /// </summary>
    public partial class SamplerHighThroughputALS : RapidControl.UIControls.CommonBaseControl
    {

        public SamplerHighThroughputALS()
        {
            // Must run first, because the bindings below are added to controls it creates.
            InitializeComponent();
            m_bindingSourceHighThroughput = CreateBindingSource();
            // Binding to the type rather than an instance lets the bindings be set up before any
            // data is supplied.
            m_bindingSourceHighThroughput.DataSource = typeof(HighThroughputType);

            m_bindingSourceOverlappedInj = CreateBindingSource();
            // Because the inner source is chained to the outer one, OverlappedInjection is
            // resolved again whenever the outer data changes.
            m_bindingSourceOverlappedInj.DataSource = m_bindingSourceHighThroughput;
            m_bindingSourceOverlappedInj.DataMember = "OverlappedInjection";

            ultraCheckEditorOverlappedInj.DataBindings.Add("CheckState", m_bindingSourceOverlappedInj, "OverlapEnabled",
                true, DataSourceUpdateMode.OnPropertyChanged);

            // The list source and its display and value members are set before the Value binding,
            // so a bound value can be matched to an item.
            ultraOptionSetOverlappedMode.DataSource = SamplerMethod.GetOverlapStartModeEnumStringList(true);
            ultraOptionSetOverlappedMode.DisplayMember = "DisplayText";
            ultraOptionSetOverlappedMode.ValueMember = "Value";
            ultraOptionSetOverlappedMode.DataBindings.Add("Value", m_bindingSourceOverlappedInj,
                "OverlapStartMode", true, DataSourceUpdateMode.OnPropertyChanged);
            // The Enabled and mask bindings use Never, so they only carry data to the control and
            // are never written back.
            ultraOptionSetOverlappedMode.DataBindings.Add("Enabled", m_bindingSourceOverlappedInj, "OverlapStartModeSpecified",
                true, DataSourceUpdateMode.Never);

            ultraNumericEditorInjectionAfter.DataBindings.Add("Value", m_bindingSourceOverlappedInj, "WaitTime", true, DataSourceUpdateMode.OnPropertyChanged);
            ultraNumericEditorInjectionAfter.DataBindings.Add("Enabled", m_bindingSourceOverlappedInj, "WaitTimeSpecified", true, DataSourceUpdateMode.Never);
            ultraNumericEditorInjectionAfter.DataBindings.Add("MaskInput", m_bindingSourceOverlappedInj, "WaitTime_InputMask", true, DataSourceUpdateMode.Never);
            ultraLabel2.DataBindings.Add("Enabled", m_bindingSourceOverlappedInj, "WaitTimeSpecified", true, DataSourceUpdateMode.Never);
        }

        public void SetData(HighThroughputType data)
        {
            // The existing bindings stay in place and pick up the new object through the chained
            // inner source.
            this.m_bindingSourceHighThroughput.DataSource = data;
        }
    }
}
