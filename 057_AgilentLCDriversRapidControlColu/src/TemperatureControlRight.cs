/*
 * Binds a column compartment temperature setting to an option set of control modes and a numeric
 * temperature editor via one BindingSource. Bindings are made in the constructor; SetData fills
 * the mode list for the data's configuration and then attaches the data, passing true to the list
 * builder where the other temperature controls pass false.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;

namespace Agilent.LCDrivers.RapidControl.ColumnComp
{
    public partial class TemperatureControlRight : CommonBaseControl
    {
        #region private properties

        private BindingSource m_bindingSource;

        /// <summary>
        /// Mode items for the option set; the same instance is cleared and refilled on each SetData
        /// call.
        /// </summary>
        private BindingList<EnumerationValue> m_enumStringList = new BindingList<EnumerationValue>();

        #endregion

        #region public methods

        /// <summary>Constructor</summary>
        public TemperatureControlRight()
        {
            InitializeComponent();

            m_bindingSource = CreateBindingSource(typeof(ColumnCompTemperatureControlType));

            ultraOptionSetTemperatureControl.DataSource = m_enumStringList;
            ultraOptionSetTemperatureControl.DisplayMember = "DisplayText";
            ultraOptionSetTemperatureControl.ValueMember = "Value";
            // Mode changes are written to TemperatureControlMode on every property change.
            ultraOptionSetTemperatureControl.DataBindings.Add("Value", m_bindingSource, "TemperatureControlMode", true, DataSourceUpdateMode.OnPropertyChanged);

            ultraNumericEditorTemperature.DataBindings.Add("Value", m_bindingSource, "Temperature", true, DataSourceUpdateMode.OnPropertyChanged);
            // Enabled tracks TemperatureSpecified one way; Never keeps the control from updating
            // it.
            ultraNumericEditorTemperature.DataBindings.Add("Enabled", m_bindingSource, "TemperatureSpecified", true, DataSourceUpdateMode.Never);
        }

        /// <summary>Set data to control</summary>
        public void SetData(ColumnCompTemperatureControlType data)
        {
            ColumnCompConfig config = (ColumnCompConfig)data.Root.Configuration;

            // With only the type as data source, no object is bound while the list is rebuilt, so
            // rebuild-driven option-set changes reach no data.
            m_bindingSource.DataSource = typeof(ColumnCompTemperatureControlType);
            m_enumStringList.Clear();
            foreach (EnumerationValue item in ColumnCompMethod.GetTemperatureControlModeEnumStringList(config, true))
            {
                m_enumStringList.Add(item);
            }
            m_bindingSource.DataSource = data;
        }

        #endregion
    }
}
