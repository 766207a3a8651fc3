/*
 * A WinForms control, derived from SamplerPTBase, that edits an external-contacts pretreatment
 * instruction with two option sets: one for the contact and one for its mode. The constructor
 * first builds the designer layout and help, then binds both option sets two-way to one binding
 * source made from the instruction. Each choice is written back to the instruction as soon as it
 * changes.
 */
namespace Agilent.LCDrivers.RapidControl.Sampler
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.LCDrivers.Sampler.BusinessObjects;    


    /// <summary>
    /// This is the PTcontact user control that is used as a pretreatment element
    /// for the external contacts instruction.
    /// </summary>
    public class PTContact : SamplerPTBase
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelContact;
        private Infragistics.Win.Misc.UltraLabel ultraLabelSwitch;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetContact;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetState;
        private System.Windows.Forms.HelpProvider helpProviderPTUI;

    /// <summary>
    /// Constructor 
    /// </summary>
    /// <param name="instruction">instruction</param>
    /// <param name="PretreatmentUltraGrid">PretreatmentUltraGrid</param>
        public PTContact(PretreatmentInstrBaseType instruction, 
            Infragistics.Win.UltraWinGrid.UltraGrid PretreatmentUltraGrid)
            :base(instruction, PretreatmentUltraGrid)
        {
            InitializeComponent();
            // Attaches the help topic for this instruction type to the help provider created by
            // InitializeComponent, so it must run after it.
            InitializeHelp(helpProviderPTUI, @"LC_Samplers_Pretreatment_ExternalContacts.htm");

            // Both option sets share this single binding source, so they edit the same instruction
            // object.
            BindingSource bindSource = CreateBindingSource(instruction);

            // The list items must expose DisplayText and Value properties, matching the member
            // names set below.
            ultraOptionSetContact.DataSource = SamplerPretreatment.GetSamplerContactsEnumStringList();
            ultraOptionSetContact.DisplayMember = @"DisplayText";
            ultraOptionSetContact.ValueMember = @"Value";
            // OnPropertyChanged pushes each selection into the instruction's Contact property
            // immediately rather than waiting for validation.
            ultraOptionSetContact.DataBindings.Add(@"Value", bindSource, "Contact", true, DataSourceUpdateMode.OnPropertyChanged);

            ultraOptionSetState.DataSource = SamplerPretreatment.GetSamplerContactsStateEnumStringList();
            ultraOptionSetState.DisplayMember = @"DisplayText";
            ultraOptionSetState.ValueMember = @"Value";
            // The same binding applies to ContactMode, fed by the state list.
            ultraOptionSetState.DataBindings.Add(@"Value", bindSource, "ContactMode", true, DataSourceUpdateMode.OnPropertyChanged);
        }
    /// <summary>
    /// Dispose
    /// </summary>
    /// <param name="disposing">disposing</param>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit Dispose, not on the finaliser
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
    /// <summary>
    /// Component Initializer
    /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PTContact));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraOptionSetState = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelSwitch = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionSetContact = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabelContact = new Infragistics.Win.Misc.UltraLabel();
            this.helpProviderPTUI = new System.Windows.Forms.HelpProvider();

            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();

            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rounded4;
            this.ultraGroupBox1.Controls.Add(this.ultraOptionSetState);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelSwitch);
            this.ultraGroupBox1.Controls.Add(this.ultraOptionSetContact);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelContact);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderPTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // ultraOptionSetState
            // 
            this.ultraOptionSetState.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetState, resources.GetString("ultraOptionSetState.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetState, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetState.HelpNavigator"))));
            this.ultraOptionSetState.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = "";
            resources.ApplyResources(valueListItem1, "valueListItem1");
            valueListItem2.DataValue = "";
            resources.ApplyResources(valueListItem2, "valueListItem2");
            this.ultraOptionSetState.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.ultraOptionSetState.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetState, "ultraOptionSetState");
            this.ultraOptionSetState.Name = "ultraOptionSetState";
            this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetState, ((bool)(resources.GetObject("ultraOptionSetState.ShowHelp"))));
            this.ultraOptionSetState.TextIndentation = 10;
            // 
            // ultraLabelSwitch
            // 
            resources.ApplyResources(this.ultraLabelSwitch, "ultraLabelSwitch");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelSwitch, resources.GetString("ultraLabelSwitch.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelSwitch, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelSwitch.HelpNavigator"))));
            this.ultraLabelSwitch.Name = "ultraLabelSwitch";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelSwitch, ((bool)(resources.GetObject("ultraLabelSwitch.ShowHelp"))));
            // 
            // ultraOptionSetContact
            // 
            this.ultraOptionSetContact.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProviderPTUI.SetHelpKeyword(this.ultraOptionSetContact, resources.GetString("ultraOptionSetContact.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraOptionSetContact, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetContact.HelpNavigator"))));
            this.ultraOptionSetContact.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem3.DataValue = "";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem4.DataValue = "";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem5.DataValue = "";
            resources.ApplyResources(valueListItem5, "valueListItem5");
            valueListItem6.DataValue = "";
            resources.ApplyResources(valueListItem6, "valueListItem6");
            this.ultraOptionSetContact.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.ultraOptionSetContact.ItemSpacingVertical = 11;
            resources.ApplyResources(this.ultraOptionSetContact, "ultraOptionSetContact");
            this.ultraOptionSetContact.Name = "ultraOptionSetContact";
            this.helpProviderPTUI.SetShowHelp(this.ultraOptionSetContact, ((bool)(resources.GetObject("ultraOptionSetContact.ShowHelp"))));
            this.ultraOptionSetContact.TextIndentation = 10;
            // 
            // ultraLabelContact
            // 
            resources.ApplyResources(this.ultraLabelContact, "ultraLabelContact");
            this.helpProviderPTUI.SetHelpKeyword(this.ultraLabelContact, resources.GetString("ultraLabelContact.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this.ultraLabelContact, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelContact.HelpNavigator"))));
            this.ultraLabelContact.Name = "ultraLabelContact";
            this.helpProviderPTUI.SetShowHelp(this.ultraLabelContact, ((bool)(resources.GetObject("ultraLabelContact.ShowHelp"))));
            // 
            // helpProviderPTUI
            // 
            resources.ApplyResources(this.helpProviderPTUI, "helpProviderPTUI");
            // 
            // this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.ultraGroupBox1);
            this.helpProviderPTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProviderPTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "PTContact";
            this.helpProviderPTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
