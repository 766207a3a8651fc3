/*
 * Edits a column compartment's method temperature control. An option set chooses the control mode
 * and a numeric editor holds the temperature, which is enabled only while TemperatureSpecified is
 * true. Until SetData runs, the source holds only the type, so the controls are bound to its
 * properties with no object behind them.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using System.ComponentModel;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    public partial class TemperatureControlMethod : CommonBaseControl
    {
        private BindingList<EnumerationValue> m_enumStringList = new BindingList<EnumerationValue>();       
        private BindingSource m_bindingSource;

        public TemperatureControlMethod()
        {
            InitializeComponent();

            m_bindingSource = CreateBindingSource();
            m_bindingSource.DataSource = typeof(ColumnCompTemperatureControlType);

            this.ultraOptionSetTemperatureControl.DataSource = this.m_enumStringList;    
            this.ultraOptionSetTemperatureControl.DisplayMember = "DisplayText";
            this.ultraOptionSetTemperatureControl.ValueMember = "Value";

            this.ultraOptionSetTemperatureControl.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSource, "TemperatureControlMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraNumericEditorTemperature.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSource, "Temperature", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraNumericEditorTemperature.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSource, "TemperatureSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));
        }

        public void SetData(ColumnCompTemperatureControlType temperatureControl)
        {
            // The allowed modes come from the cluster configuration reached through
            // Root.Configuration. PostColCoolerTemperatureControl instead casts Root itself.
            ColumnCompClusterConfig configBo = (ColumnCompClusterConfig)temperatureControl.Root.Configuration; 
            // Detaches the previous object while the mode list is cleared and refilled. The new
            // object is attached only after the list is complete.
            m_bindingSource.DataSource = typeof(ColumnCompTemperatureControlType);

            m_enumStringList.Clear();
            foreach (EnumerationValue l_strEnumValue in ColumnCompMethod.GetTemperatureControlModeEnumStringList(configBo, false))
            {
                this.m_enumStringList.Add(l_strEnumValue);
            }          
            m_bindingSource.DataSource = temperatureControl;
        }

    }
}
