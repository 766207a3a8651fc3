using System.Windows.Forms;
using Agilent.LCDrivers.UID.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.UID.UIControls
{
	/// <summary>
	/// Summary description for Voltage OUt Ports.
	/// </summary>
	public partial class VoltageOutPorts : Agilent.LCDrivers.RapidControl.UIControls.CommonBaseControl
    {
        #region private members

        private BindingSource m_bindingSource;
        #endregion

        #region constructor
		/// <summary>
		/// Until SetData is called, the checkboxes show no configuration.
		/// </summary>
		public VoltageOutPorts() 
		{
            InitializeComponent();

            // CreateBindingSource sets the dataSource for bindingsource to VoltageOutPortsType.
            m_bindingSource = this.CreateBindingSource(typeof(VoltageOutPortsType));
            // The bindings are made against the type, so they exist before any data. SetData later
            // swaps in the real object.
            this.ultraCheckEditor5VOut.DataBindings.Add(new System.Windows.Forms.Binding("Checked", m_bindingSource, "VoltageOut5VEnabledAtStart", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ultraCheckEditor24VOut.DataBindings.Add(new System.Windows.Forms.Binding("Checked", m_bindingSource, "VoltageOut24VEnabledAtStart", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
		}

        #endregion

        #region public members

        /// <summary>
        /// Set the voltage out ports of the configuration as data source of the control
        /// </summary>
        /// <param name="data">business object</param>
        public void SetData(IUIDConfiguration data)
        {
            // data must not be null. Replacing DataSource keeps the checkbox bindings and
            // refreshes them from the new ports object.
            this.m_bindingSource.DataSource = data.VoltageOutPorts;
        }

        #endregion

        #region dispose

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
                }
            }
			base.Dispose( disposing );
        }

        #endregion

	}
}
