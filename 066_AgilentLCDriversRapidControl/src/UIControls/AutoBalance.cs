using System.Windows.Forms;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>
    /// Agilent.LCDrivers.RapidControl.UIControls.AutoBalance is a
    /// <see cref = "CommonBaseControl"/> derived class which implements
    /// the UI control for the <b>AutoBalance</b>
    /// parameter.
    /// </summary>
    public partial class AutoBalance : CommonBaseControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the AutoBalance class.
        /// </summary>
        public AutoBalance()
        {
            InitializeComponent();

            // Typing the binding source up front lets both bindings be added here. SetData then
            // only swaps the instance.
            m_bindingSourceAutoBalance =
                CreateBindingSource(typeof(PrepareAutomationType));
            // Binds CheckState, not Checked, so the bound values pass through formatting to a
            // CheckState.
            ultraCheckEditorPrerun.DataBindings.Add("CheckState",
                m_bindingSourceAutoBalance, "DoPrepRunBalance", true,
                DataSourceUpdateMode.OnPropertyChanged);
            ultraCheckEditorPostrun.DataBindings.Add("CheckState",
                m_bindingSourceAutoBalance, "DoPostRunBalance", true,
                DataSourceUpdateMode.OnPropertyChanged);
        }

        #endregion

        #region Method

        /// <summary>
        /// Set enumeration data source.
        /// </summary>
        public void SetData(PrepareAutomationType data)
        {
            // There is no one-time guard. The bindings already exist, so repeated calls just
            // switch the bound instance.
            m_bindingSourceAutoBalance.DataSource = data;
        }

        #endregion
    }
}
