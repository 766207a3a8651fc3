using System.Windows.Forms;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.CE
{
    /// <summary>
    /// SoftConfigUI for controlling the configuration
    /// </summary>
    public partial class SoftConfigUI : SoftConfigUIBase
    {


        /// <summary>
        /// accessing the config BO
        /// </summary>
        protected CEConfigBO ConfigBO
        {
            // The base config object is cast to the CE config; this assumes the base was created
            // with a CEConfigBO.
            get { return (CEConfigBO) base.ConfigBO; }
        }

        /// <summary>
        /// Getter for BOService
        /// </summary>
        protected override IBOService BOService
        {
            get { return Agilent.LCDrivers.CE.BusinessObjects.Services.Service; }
        }

        /// <summary>
        /// Creates the bindings
        /// </summary>
        protected override void OnCreateBindings()
        {
            base.OnCreateBindings();

            // All bindings below share one binding source on the "Config" member of the config BO.
            BindingSource bindingSource = CreateBindingSource();
            bindingSource.DataMember = "Config";
            bindingSource.DataSource = ConfigBO;

            // configure CE Mode combo
            ultraComboEditorCEMode.DataBindings.Clear();
            ultraComboEditorCEMode.DataSource =  CEConfig.GetCEModeStringList();
            ultraComboEditorCEMode.DisplayMember = "DisplayText";
            ultraComboEditorCEMode.ValueMember = "Value";
            // The combo writes the selected Value into CEMode as soon as it changes, not on
            // validation.
            ultraComboEditorCEMode.DataBindings.Add(new Binding("Value", bindingSource, "CEMode", true, DataSourceUpdateMode.OnPropertyChanged));

            // configure other generic settings
            ultraCheckEditorExternalPressureInstalled.DataBindings.Clear();
            ultraCheckEditorExternalPressureInstalled.DataBindings.Add("Checked", bindingSource, "IsExternalPressureInstalled", true,
                                    DataSourceUpdateMode.OnPropertyChanged);
           
            // Enabled only follows IsExternalPressureEditable; with Never the control never writes
            // back to it.
            ultraCheckEditorExternalPressureInstalled.DataBindings.Add(new Binding("Enabled", bindingSource, "IsExternalPressureEditable", true, DataSourceUpdateMode.Never));

            ultraCheckEditorMSInstalled.DataBindings.Clear();
            ultraCheckEditorMSInstalled.DataBindings.Add("Checked", bindingSource, "IsMSInstalled", true,
                                    DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Use this constructor in the driver if the HardSetup of the driver can be omitted
        /// </summary>
        public SoftConfigUI()
            : this("G7150A")
        {
        }

        /// <summary>
        /// Use this constructor in the driver only if the HardSetup of the driver MUST be overridden/redefined
        /// </summary>
        /// <param name="moduleID"></param>
        public SoftConfigUI(string moduleID) : base(moduleID)
        {
            InitializeComponent();

            // skip initialization when hosted in the designer
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") == 0)
                return;
            
            Initialize(helpProviderConfigUI, "RCCE7100Enu.chm", "LC_CE_Config_Options.htm");

        }
    }
}
