/*
 * Edits the polarity of one timetable entry: an option set, filled from the method's polarity
 * choices, shows each choice's DisplayText and stores its Value in the entry's Polarity property.
 */
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Rid.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.Rid
{
    /// <summary>
    /// UserControl which supports the entries of type ChangePolarity
    /// </summary>
    public class TTPolarity : RidTTBase
    {
        private UltraGroupBox ultraGroupBox1;
        private UltraLabel ultraLabelPolarity;
        private UltraOptionSet ultraOptionSetPolarity;
        private HelpProvider helpProviderTTUI;

        public TTPolarity(TimeTableEntryBaseType entry, UltraGrid TimeTableUltraGrid)
            : base(entry, TimeTableUltraGrid)
        {
            InitializeComponent();

            InitializeHelp(helpProviderTTUI, "LC_RID_Method_TTChangePolarity.htm");

            BindingSource TimeTableEntry = CreateBindingSource(entry);

            ultraOptionSetPolarity.DataSource = RidMethod.GetPolarityValueStringList();
            ultraOptionSetPolarity.DisplayMember = "DisplayText";
            ultraOptionSetPolarity.ValueMember = "Value";
            // Formatting is on and the update mode is OnPropertyChanged, so each selection is
            // written to the entry as soon as it is made, not only when the control is validated.
            ultraOptionSetPolarity.DataBindings.Add("Value", TimeTableEntry, "Polarity", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void InitializeComponent()
        {
            this.ultraGroupBox1 = new UltraGroupBox();
            this.ultraLabelPolarity = new UltraLabel();
            this.ultraOptionSetPolarity = new UltraOptionSet();
            this.helpProviderTTUI = new HelpProvider();
            this.SuspendLayout();
            this.ultraLabelPolarity.Location = new System.Drawing.Point(8, 20);
            this.ultraLabelPolarity.Name = "ultraLabelPolarity";
            this.ultraLabelPolarity.Size = new System.Drawing.Size(100, 20);
            this.ultraLabelPolarity.Text = "Polarity";
            this.ultraOptionSetPolarity.Location = new System.Drawing.Point(110, 18);
            this.ultraOptionSetPolarity.Name = "ultraOptionSetPolarity";
            this.ultraOptionSetPolarity.Size = new System.Drawing.Size(200, 50);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPolarity);
            this.ultraGroupBox1.Controls.Add(this.ultraOptionSetPolarity);
            this.ultraGroupBox1.Dock = DockStyle.Fill;
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "TTPolarity";
            this.Size = new System.Drawing.Size(330, 80);
            this.ResumeLayout(false);
        }
    }
}
