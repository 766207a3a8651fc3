/*
 * Edits a post-column cooling temperature setting. An option set picks the control mode from a
 * list of allowed modes, and a numeric editor holds the temperature. The constructor binds both
 * controls to one binding source that starts out typed on PostColumnCoolingTemperatureControlType.
 * SetData reloads the mode list for the data's configuration and then points the source at the
 * data.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using System.ComponentModel;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    public partial class PostColCoolerTemperatureControl : CommonBaseControl
    {
        private BindingList<EnumerationValue> m_enumStringList = new BindingList<EnumerationValue>();
        private BindingSource m_bindingSource;

        public PostColCoolerTemperatureControl()
        {
            InitializeComponent();

            m_bindingSource = CreateBindingSource(typeof(PostColumnCoolingTemperatureControlType));

            this.ultraOptionSetTemperatureControl.DataSource = this.m_enumStringList;
            this.ultraOptionSetTemperatureControl.DisplayMember = "DisplayText";
            this.ultraOptionSetTemperatureControl.ValueMember = "Value";

            this.ultraOptionSetTemperatureControl.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSource, "TemperatureControlMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraNumericEditorTemperature.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.m_bindingSource, "Temperature", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            // The temperature editor is enabled only while TemperatureSpecified is true. With
            // DataSourceUpdateMode.Never, this binding only reads that value and never writes it
            // back.
            this.ultraNumericEditorTemperature.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.m_bindingSource, "TemperatureSpecified", true, System.Windows.Forms.DataSourceUpdateMode.Never));
        }

        public void SetData(IPostColumnCoolingTemperatureControlType data)
        {
            ColumnCompClusterConfig configBo = (ColumnCompClusterConfig)data.Root;;
            // Switching the source to a type first detaches the previous data object while the
            // option list is emptied and refilled.
            m_bindingSource.DataSource = typeof(IPostColumnCoolingTemperatureControlType);

            m_enumStringList.Clear();
            foreach (EnumerationValue l_strEnumValue in PostColumnCoolingTemperatureControlType.GetTemperatureControlModeEnumStringList(configBo,false))
            {
                this.m_enumStringList.Add(l_strEnumValue);          
            }
            // The data is attached last, so the bound option set looks up the mode among the
            // freshly loaded options.
            m_bindingSource.DataSource = data;
        }


    }
}
