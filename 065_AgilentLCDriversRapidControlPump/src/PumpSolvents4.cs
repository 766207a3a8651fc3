/*
 * Displays the settings of four solvent channels, A to D, in one group box, binding each row's
 * editors to its own MethodSolventElementType object through a dedicated BindingSource. The
 * constructor creates the sources and wires every binding while they are still empty. SetData must
 * be called afterwards to point each source at an item of the method's list. Rows B to D add a
 * Used check box, and their name and percentage editors switch on or off from the data. Row A has
 * no check box and no Enabled bindings, and its percentage editor is set read-only.
 */
using System.ComponentModel;
using Agilent.LCDrivers.RapidControl.UIControls;
using BusinessObjects = Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Pump
{
    /// <summary>
    /// Pump User control for displaying 4 solvents
    /// </summary>
    public partial class PumpSolvents4 : CommonBaseControl
    {
        #region INITIALIZATION
        /// <summary>
        /// Standard constructor for PumpSolvents4
        /// </summary>
        public PumpSolvents4()
        {
            // InitializeComponent has to run first because it creates the editor fields used
            // below; binding before it would dereference null controls.
            InitializeComponent();

            // Each source is typed to MethodSolventElementType so the bindings can resolve
            // property names before any data object exists; SetData later supplies the real
            // objects.
            m_bindingSourceSolvent1 = CreateBindingSource(typeof(BusinessObjects.MethodSolventElementType));
            m_bindingSourceSolvent2 = CreateBindingSource(typeof(BusinessObjects.MethodSolventElementType));
            m_bindingSourceSolvent3 = CreateBindingSource(typeof(BusinessObjects.MethodSolventElementType));
            m_bindingSourceSolvent4 = CreateBindingSource(typeof(BusinessObjects.MethodSolventElementType));

            // OnPropertyChanged writes each change back to the bound object as soon as the value
            // changes, not only when focus leaves the editor.
            UltraNumericEditorSolventA.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent1, "Percentage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            UltraNumericEditorSolventB.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent2, "Percentage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // With DataSourceUpdateMode.Never this binding only reads, so editor B is enabled
            // exactly while PercentageSpecified is true, and the control never writes that flag.
            UltraNumericEditorSolventB.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceSolvent2, "PercentageSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            UltraNumericEditorSolventC.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent3, "Percentage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            UltraNumericEditorSolventC.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceSolvent3, "PercentageSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            UltraNumericEditorSolventD.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent4, "Percentage", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            UltraNumericEditorSolventD.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceSolvent4, "PercentageSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            // All four name editors bind the property named Channel1UserName on their own row's
            // object.
            UltraTextEditorSolventAName.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent1, "Channel1UserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            UltraTextEditorSolventBName.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent2, "Channel1UserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            UltraTextEditorSolventBName.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceSolvent2, "Used", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            UltraTextEditorSolventCName.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent3, "Channel1UserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            UltraTextEditorSolventCName.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceSolvent3, "Used", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            UltraTextEditorSolventDName.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceSolvent4, "Channel1UserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            UltraTextEditorSolventDName.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", m_bindingSourceSolvent4, "Used", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            // Only rows B to D get a check box, so the Used value of the row A object is never
            // edited from this control.
            UltraCheckEditorSolventB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", m_bindingSourceSolvent2, "Used", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            UltraCheckEditorSolventC.DataBindings.Add(new System.Windows.Forms.Binding("Checked", m_bindingSourceSolvent3, "Used", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            UltraCheckEditorSolventD.DataBindings.Add(new System.Windows.Forms.Binding("Checked", m_bindingSourceSolvent4, "Used", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Set Data to the control
        /// </summary>
        /// <param name="data">Bindinglist of the method data</param>
        public void SetData(BindingList<BusinessObjects.MethodSolventElementType> data)
        {
            //Solvent A
            m_bindingSourceSolvent1.DataSource = data[0];
            // Items 1, 2 and 3 feed rows B, C and D in that order. The list must hold at least
            // four items, or the BindingList indexer throws ArgumentOutOfRangeException. Any items
            // beyond index 3 are ignored.
            m_bindingSourceSolvent2.DataSource = data[1];
            m_bindingSourceSolvent3.DataSource = data[2];
            m_bindingSourceSolvent4.DataSource = data[3];
        }
        #endregion
    }
}
