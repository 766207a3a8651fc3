/*
 * Binds one check box two-way to the test signal flag of a device settings object. The constructor
 * creates the binding against the settings type, and SetData points it at the actual object that
 * the dialog holds.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.UID.BusinessObjects;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace Agilent.LCDrivers.RapidControl.UID.UIControls
{
    /// <summary>
    /// Switches the test signal of the analog output on or off: a device setting that the control
    /// dialog writes to the module on OK.
    /// </summary>
    public class TestSignal : CommonBaseControl
    {
        private readonly BindingSource m_bindingSource;
        private UltraGroupBox ultraGroupBoxTestSignal;
        private UltraCheckEditor ultraCheckEditorTestSignal;

        public TestSignal()
        {
            InitializeComponent();

            // Bound to the type first, as the other device settings controls do; SetData swaps in
            // the settings object.
            m_bindingSource = CreateBindingSource();
            m_bindingSource.DataSource = typeof(UIDDeviceSettings);
            // OnPropertyChanged writes each click to the settings object at once, instead of
            // waiting for the check box to lose focus.
            ultraCheckEditorTestSignal.DataBindings.Add("Checked", m_bindingSource, "AnalogOutTestSignalEnabled", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        public void SetData(UIDDeviceSettings data)
        {
            // Swapping the data source re-targets the existing binding; no new binding is added,
            // so this can be called repeatedly.
            m_bindingSource.DataSource = data;
        }

        private void InitializeComponent()
        {
            this.ultraGroupBoxTestSignal = new UltraGroupBox();
            this.ultraCheckEditorTestSignal = new UltraCheckEditor();
            ((ISupportInitialize)(this.ultraGroupBoxTestSignal)).BeginInit();
            this.ultraGroupBoxTestSignal.SuspendLayout();
            this.SuspendLayout();

            this.ultraCheckEditorTestSignal.Location = new System.Drawing.Point(8, 20);
            this.ultraCheckEditorTestSignal.Name = "ultraCheckEditorTestSignal";
            this.ultraCheckEditorTestSignal.Size = new System.Drawing.Size(300, 22);
            this.ultraCheckEditorTestSignal.Text = "Analog output test signal";

            this.ultraGroupBoxTestSignal.Controls.Add(this.ultraCheckEditorTestSignal);
            this.ultraGroupBoxTestSignal.Dock = DockStyle.Fill;
            this.ultraGroupBoxTestSignal.Name = "ultraGroupBoxTestSignal";
            this.ultraGroupBoxTestSignal.Text = "Test Signal";

            this.Controls.Add(this.ultraGroupBoxTestSignal);
            this.Name = "TestSignal";
            this.Size = new System.Drawing.Size(330, 56);
            ((ISupportInitialize)(this.ultraGroupBoxTestSignal)).EndInit();
            this.ultraGroupBoxTestSignal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
