/*
 * Edits a method's automatic purge through an option set and a time editor, both bound to one
 * shared binding source. The bindings are made once in the constructor against the type. SetData
 * then only swaps the data object, and all controls follow it. The purge mode is written back on
 * every change. The time's input mask and its enabled state are read-only bindings to properties
 * of the purge object.
 */
namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster
{
    using System.Drawing;
    using System.Windows.Forms;
    using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
    using Agilent.LCDrivers.RapidControl.PrepPumpCluster.Resources;
    using Agilent.LCDrivers.RapidControl.UIControls;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;

    /// <summary>
    /// The automatic purge of the method: no purge, or a purge after the given time; the time is
    /// editable only while that mode is chosen.
    /// </summary>
    public class PumpAutomaticPurge : CommonBaseControl
    {
        /// <summary>
        /// The only link between the controls and the data; every binding goes through it.
        /// </summary>
        private readonly BindingSource m_bindingSourceAutomaticPurge;

        public PumpAutomaticPurge()
        {
            var ultraOptionAutomaticPurge = new UltraOptionSet { Name = "ultraOptionAutomaticPurge", Location = new Point(0, 0), Size = new Size(140, 60) };
            var ultraNumericAutomaticPurge = new TallalorNumericEditor
            {
                Name = "ultraNumericAutomaticPurge", Location = new Point(144, 0), Size = new Size(80, 21),
                NumericType = NumericType.Double, PromptChar = ' '
            };
            var ultraLabelAutomaticPurgeUnit = new UltraLabel { Name = "ultraLabelAutomaticPurgeUnit", Text = DriverResources.String_TimeUnit, Location = new Point(228, 0), Size = new Size(40, 21) };
            Controls.AddRange(new Control[] { ultraOptionAutomaticPurge, ultraNumericAutomaticPurge, ultraLabelAutomaticPurgeUnit });
            Name = "PumpAutomaticPurge";
            Size = new Size(272, 69);

            // Created for the type so the bindings can be made before any data is set.
            m_bindingSourceAutomaticPurge = CreateBindingSource(typeof(AutomaticPurgeType));
            // The option set shows each mode's DisplayText and writes back its Value.
            ultraOptionAutomaticPurge.DataSource = PrepPumpClusterMethod.GetAutomaticPurgeModeEnumStringList();
            ultraOptionAutomaticPurge.DisplayMember = "DisplayText";
            ultraOptionAutomaticPurge.ValueMember = "Value";
            ultraOptionAutomaticPurge.DataBindings.Add(new Binding("Value", m_bindingSourceAutomaticPurge, "AutomaticPurgeMode", true, DataSourceUpdateMode.OnPropertyChanged));
            // The mask is only read from the data, never written back.
            ultraNumericAutomaticPurge.DataBindings.Add(new Binding("MaskInput", m_bindingSourceAutomaticPurge, "AutomaticPurgeValueSet_InputMask", true, DataSourceUpdateMode.Never));
            ultraNumericAutomaticPurge.DataBindings.Add(new Binding("Value", m_bindingSourceAutomaticPurge, "AutomaticPurgeValueSet", true, DataSourceUpdateMode.OnPropertyChanged));
            // The time editor is enabled only while AutomaticPurgeValueSetSpecified is true.
            ultraNumericAutomaticPurge.DataBindings.Add(new Binding("Enabled", m_bindingSourceAutomaticPurge, "AutomaticPurgeValueSetSpecified", true, DataSourceUpdateMode.Never));
        }

        public void SetData(AutomaticPurgeType data)
        {
            // Replacing the data source moves every binding to the new purge object at once.
            m_bindingSourceAutomaticPurge.DataSource = data;
        }
    }
}
