using System;
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>
    /// Agilent.LCDrivers.RapidControl.UIControls.AnalogOutputRange is a
    /// <see cref = "CommonBaseControl"/> derived class which implements
    /// the UI control for the <b>AnalogOutputRange</b>
    /// parameter.
    /// </summary>
    public partial class AnalogOutputRange : CommonBaseControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the AnalogOutputRange class.
        /// </summary>
        public AnalogOutputRange()
        {
            InitializeComponent();

            m_bindingSourceAnalogOutputRange =
                CreateBindingSource();
        }

        #endregion

        #region Method

        /// <summary>
        /// Set enumeration description data source.
        /// </summary>
        public void SetData(object dataSource, string dataMember)
        {
            // Each call adds a binding on Value, so a second call would bind that property twice.
            // The guard relies on DataSource being null until the first call.
            if (null != m_bindingSourceAnalogOutputRange.DataSource)
            {
                throw new Exception(
                    "SetData can only be called once");
            }

            m_bindingSourceAnalogOutputRange.DataSource = dataSource;

            ultraOptionSetAnalogOutputRange.DataSource = LCBaseBO.AnalogOutputHelper.
                GetAnalogOutputRangeEnumStringList();
            ultraOptionSetAnalogOutputRange.DisplayMember = "DisplayText";
            ultraOptionSetAnalogOutputRange.ValueMember = "Value";
            // dataMember names the property on dataSource. Its value selects an option only when
            // it equals one of the list's Value entries.
            ultraOptionSetAnalogOutputRange.DataBindings.Add("Value",
                m_bindingSourceAnalogOutputRange, dataMember, true,
                DataSourceUpdateMode.OnPropertyChanged);
        }

        #endregion
    }
}
