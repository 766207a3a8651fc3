/*
 * Edits the standby temperature held in the columns configuration. The main binding source holds
 * the whole cluster configuration. Chained sources lead from it to ColumnsConfigurationTable and
 * then to StandbyTemperature, where the mode option set and temperature editor are bound. Only the
 * NotControlled and SetValue modes are offered. The constructor binds to the given configuration.
 * SetData rebinds to the root of a standby temperature object and rebuilds the same filtered mode
 * list.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using System.ComponentModel;
using Agilent.LCDrivers.RapidControl.UIControls;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    public partial class TemperatureControl : ParameterEditorControl
    {
        private BindingList<EnumerationValue> m_enumStringList = new BindingList<EnumerationValue>();                  
        private BindingSource m_bindingSource;

        public TemperatureControl(ColumnCompClusterConfig mConfigBo, UltraGrid ultraGrid)
            : base(ultraGrid)
        {
            InitializeComponent();

            m_bindingSource = CreateBindingSource();
            m_bindingSource.DataSource = mConfigBo;

            // The mode and temperature bindings go through these chained sources rather than
            // m_bindingSource directly, so they see whichever configuration m_bindingSource
            // currently holds.
            BindingSource columnTempBindingSource = CreateBindingSource(m_bindingSource, "ColumnsConfigurationTable");
            BindingSource tempBindingSource = CreateBindingSource(columnTempBindingSource, "StandbyTemperature");

            this.m_enumStringList.Clear();
            foreach (EnumerationValue stbyTempEnumStringValue in StandbyTemperatureControlType.GetTemperatureControlModeEnumStringList(mConfigBo, false))
            {
                // Narrows the configuration's mode list to two modes. Any other mode is never
                // offered here, even if the configuration allows it.
                if ((StandByTemperatureControlModeEnum)stbyTempEnumStringValue.Value == StandByTemperatureControlModeEnum.NotControlled
                  || (StandByTemperatureControlModeEnum)stbyTempEnumStringValue.Value == StandByTemperatureControlModeEnum.SetValue)
                {
                    this.m_enumStringList.Add(stbyTempEnumStringValue);
                }
            }

            this.ultraOptionSetTemperatureControl.DataSource = this.m_enumStringList;    
            this.ultraOptionSetTemperatureControl.DisplayMember = "DisplayText";
            this.ultraOptionSetTemperatureControl.ValueMember = "Value";

            this.ultraOptionSetTemperatureControl.DataBindings.Add(new System.Windows.Forms.Binding("Value", tempBindingSource, "TemperatureControlMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraNumericEditorTemperature.DataBindings.Add(new System.Windows.Forms.Binding("Value", tempBindingSource, "Temperature", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // Like the other panels this Enabled binding uses Never, so it only reads the data.
            this.ultraNumericEditorTemperature.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", tempBindingSource, "TemperatureSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));

            this.ultraOptionSetTemperatureControl.Visible = true;
        }

        public void SetData(StandbyTemperatureControlType data)
        {
            // Only data.Root is used, so the bound object is the root configuration, not data
            // itself. The cast throws if the root is not a ColumnCompClusterConfig.
            ColumnCompClusterConfig config = (ColumnCompClusterConfig)data.Root;

            m_bindingSource.DataSource = typeof(ColumnCompClusterConfig);
            
            this.m_enumStringList.Clear();
            foreach (EnumerationValue l_strEnumValue in StandbyTemperatureControlType.GetTemperatureControlModeEnumStringList(config, false))
            {
                if ((StandByTemperatureControlModeEnum)l_strEnumValue.Value == StandByTemperatureControlModeEnum.NotControlled
                  || (StandByTemperatureControlModeEnum)l_strEnumValue.Value == StandByTemperatureControlModeEnum.SetValue)
                {
                    this.m_enumStringList.Add(l_strEnumValue);
                }
            }
            // Reattaching the configuration after the list is rebuilt makes the chained sources
            // pick up its standby temperature again.
            m_bindingSource.DataSource = config;
        }
        
    }
}
