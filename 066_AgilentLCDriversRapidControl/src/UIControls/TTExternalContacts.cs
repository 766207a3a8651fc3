/*
 * Edits one timetable entry's external contact settings with two option sets in a group box. The
 * constructor stores the entry, builds the layout, sets up help, then binds the contact set to the
 * entry's Contact and the state set to ContactState through one binding source. Each set lists
 * items from an enum string list, showing DisplayText and storing Value. Both bindings write back
 * on every property change, so no separate save step is needed.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.DriverBase.DriverBaseBO;

using Infragistics.Win.UltraWinGrid;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.UIControls
{
	/// <summary>
	/// Summary description for TTExternalContacts.
	/// </summary>
	public class TTExternalContacts : Agilent.LCDrivers.RapidControl.UIControls.ParameterEditorControl
	{
		// ---------------------------- member data ---------------------------

		private Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType m_entry;

		/// <summary>
		/// Holds both option sets and both labels, so they are laid out together.
		/// </summary>
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetState;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetContact;
		private Infragistics.Win.Misc.UltraLabel ultraLabelSwitch;
		private Infragistics.Win.Misc.UltraLabel ultraLabelContact;

		private System.Windows.Forms.HelpProvider helpProviderTTUI;
		private System.ComponentModel.IContainer components;


        // ---------------------------- constructors / method data ---------------------------
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="entry"></param>
        public TTExternalContacts(Agilent.DriverBase.DriverBaseBO.TimeTableEntryBaseType entry, Infragistics.Win.UltraWinGrid.UltraGrid TimeTableUltraGrid) : base(TimeTableUltraGrid)
        {
            m_entry = entry;

            // Must run before the help setup and bindings, since it creates the option sets and
            // help provider they use; used earlier, those fields would still be null.
            InitializeComponent();

			// help Provider
			InitHelp( helpProviderTTUI, "RC1200CommonEnu.chm", "LC_Method_TTExternalContacts.htm" );			

			// Both option sets bind to this one source, so their edits go through the same binding
			// source.
			BindingSource source = CreateBindingSource(entry);

			// Contact Selection
			ultraOptionSetContact.DataSource = Agilent.LCDrivers.LCBaseBO.ExtContactsEnumStringList.GetList();
			// DisplayText is what the user sees; Value is what the binding writes to Contact, so
			// these must match the list item property names.
			ultraOptionSetContact.DisplayMember = "DisplayText";
			ultraOptionSetContact.ValueMember = "Value";

			// save changes asap
			ultraOptionSetContact.DataBindings.Add("Value", source, "Contact", true, DataSourceUpdateMode.OnPropertyChanged);

			// Contact Mode Selection
			ultraOptionSetState.DataSource = Agilent.LCDrivers.LCBaseBO.ExtContactsModeEnumStringList.GetList();
			ultraOptionSetState.DisplayMember = "DisplayText";
			ultraOptionSetState.ValueMember = "Value";

			// save changes asap
			ultraOptionSetState.DataBindings.Add("Value", source, "ContactState", true, DataSourceUpdateMode.OnPropertyChanged);
		}


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
			// clean up managed resources		
            if( disposing )
            {
                // The null check keeps Dispose from throwing when no container was created.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
			// always call the base class !!!
            base.Dispose( disposing );
        }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TTExternalContacts));
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraOptionSetState = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraOptionSetContact = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraLabelSwitch = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelContact = new Infragistics.Win.Misc.UltraLabel();
			this.helpProviderTTUI = new System.Windows.Forms.HelpProvider();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetState)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetContact)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.ultraOptionSetState);
			this.ultraGroupBox1.Controls.Add(this.ultraOptionSetContact);
			this.ultraGroupBox1.Controls.Add(this.ultraLabelSwitch);
			this.ultraGroupBox1.Controls.Add(this.ultraLabelContact);
			resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
			this.helpProviderTTUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
			this.helpProviderTTUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.helpProviderTTUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
			// 
			// ultraOptionSetState
			// 
			this.ultraOptionSetState.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.helpProviderTTUI.SetHelpKeyword(this.ultraOptionSetState, resources.GetString("ultraOptionSetState.HelpKeyword"));
			this.helpProviderTTUI.SetHelpNavigator(this.ultraOptionSetState, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetState.HelpNavigator"))));
			this.ultraOptionSetState.ItemOrigin = new System.Drawing.Point(5, 5);
			valueListItem1.DataValue = "";
			resources.ApplyResources(valueListItem1, "valueListItem1");
			valueListItem1.ForceApplyResources = "";
			valueListItem2.DataValue = "";
			resources.ApplyResources(valueListItem2, "valueListItem2");
			valueListItem2.ForceApplyResources = "";
			this.ultraOptionSetState.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																							 valueListItem1,
																							 valueListItem2});
			this.ultraOptionSetState.ItemSpacingVertical = 11;
			resources.ApplyResources(this.ultraOptionSetState, "ultraOptionSetState");
			this.ultraOptionSetState.Name = "ultraOptionSetState";
			this.helpProviderTTUI.SetShowHelp(this.ultraOptionSetState, ((bool)(resources.GetObject("ultraOptionSetState.ShowHelp"))));
			this.ultraOptionSetState.TextIndentation = 10;
			// 
			// ultraOptionSetContact
			// 
			this.ultraOptionSetContact.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.helpProviderTTUI.SetHelpKeyword(this.ultraOptionSetContact, resources.GetString("ultraOptionSetContact.HelpKeyword"));
			this.helpProviderTTUI.SetHelpNavigator(this.ultraOptionSetContact, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetContact.HelpNavigator"))));
			this.ultraOptionSetContact.ItemOrigin = new System.Drawing.Point(5, 5);
			valueListItem3.DataValue = "";
			resources.ApplyResources(valueListItem3, "valueListItem3");
			valueListItem3.ForceApplyResources = "";
			valueListItem4.DataValue = "";
			resources.ApplyResources(valueListItem4, "valueListItem4");
			valueListItem4.ForceApplyResources = "";
			valueListItem5.DataValue = "";
			resources.ApplyResources(valueListItem5, "valueListItem5");
			valueListItem5.ForceApplyResources = "";
			valueListItem6.DataValue = "";
			resources.ApplyResources(valueListItem6, "valueListItem6");
			valueListItem6.ForceApplyResources = "";
			this.ultraOptionSetContact.Items.AddRange(new Infragistics.Win.ValueListItem[] {
																							   valueListItem3,
																							   valueListItem4,
																							   valueListItem5,
																							   valueListItem6});
			this.ultraOptionSetContact.ItemSpacingVertical = 11;
			resources.ApplyResources(this.ultraOptionSetContact, "ultraOptionSetContact");
			this.ultraOptionSetContact.Name = "ultraOptionSetContact";
			this.helpProviderTTUI.SetShowHelp(this.ultraOptionSetContact, ((bool)(resources.GetObject("ultraOptionSetContact.ShowHelp"))));
			this.ultraOptionSetContact.TextIndentation = 10;
			// 
			// ultraLabelSwitch
			// 
			resources.ApplyResources(this.ultraLabelSwitch, "ultraLabelSwitch");
			this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelSwitch, resources.GetString("ultraLabelSwitch.HelpKeyword"));
			this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelSwitch, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelSwitch.HelpNavigator"))));
			this.ultraLabelSwitch.Name = "ultraLabelSwitch";
			this.helpProviderTTUI.SetShowHelp(this.ultraLabelSwitch, ((bool)(resources.GetObject("ultraLabelSwitch.ShowHelp"))));
			// 
			// ultraLabelContact
			// 
			resources.ApplyResources(this.ultraLabelContact, "ultraLabelContact");
			this.helpProviderTTUI.SetHelpKeyword(this.ultraLabelContact, resources.GetString("ultraLabelContact.HelpKeyword"));
			this.helpProviderTTUI.SetHelpNavigator(this.ultraLabelContact, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelContact.HelpNavigator"))));
			this.ultraLabelContact.Name = "ultraLabelContact";
			this.helpProviderTTUI.SetShowHelp(this.ultraLabelContact, ((bool)(resources.GetObject("ultraLabelContact.ShowHelp"))));
			// 
			// helpProviderTTUI
			// 
			resources.ApplyResources(this.helpProviderTTUI, "helpProviderTTUI");
			// 
			// TTExternalContacts
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraGroupBox1);
			this.helpProviderTTUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.helpProviderTTUI.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.Name = "TTExternalContacts";
			this.helpProviderTTUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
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
