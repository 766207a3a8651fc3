using System;
using System.Windows.Forms;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
    /// <summary>
    /// Agilent.LCDrivers.RapidControl.UIControls.AtPowerOn is a
    /// <see cref = "CommonBaseControl"/> derived class which implements
    /// the UI control for the <b>AtPowerOn</b>
    /// parameter.
    /// </summary>
    public partial class AtPowerOn : CommonBaseControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the AtPowerOn class.
        /// </summary>
        public AtPowerOn()
        {
            InitializeComponent();

            m_bindingSourceAtPowerOn = CreateBindingSource();
        }

        #endregion

        #region Method

        /// <summary>
        /// Set enumeration description data source.
        /// </summary>
        public void SetData(object dataSource, string dataMember)
        {
            // Each call adds a binding on Checked, so a second call would bind that property
            // twice. The guard relies on DataSource being null until the first call.
            if (null != m_bindingSourceAtPowerOn.DataSource)
            {
                throw new Exception(
                    "SetData can only be called once");
            }

            m_bindingSourceAtPowerOn.DataSource = dataSource;            
            // The member must convert to a Boolean. Each click is written back at once.
            ultraCheckEditorTurnOn.DataBindings.Add("Checked",
                m_bindingSourceAtPowerOn, dataMember, true,
                DataSourceUpdateMode.OnPropertyChanged);
        }

        #endregion

        #region Property

        /// <summary>
        /// Get/Set text.
        /// </summary>
        public override string Text
        {
            // Text is forwarded to the check box, so a caption set on this control appears beside
            // the box.
            get
            {
                return ultraCheckEditorTurnOn.Text;
            }
            set
            {
                ultraCheckEditorTurnOn.Text = value;
            }
        }

        #endregion
    }
}
