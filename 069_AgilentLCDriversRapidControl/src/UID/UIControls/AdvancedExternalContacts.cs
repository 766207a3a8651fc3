/*
 * A WinForms control that lets the user choose a mode for each of four external contacts and shows
 * a display name beside each one. Two binding sources carry the data: one over the method's
 * advanced external contacts object, which feeds the four option sets two-way, and one over the
 * method itself, which feeds the four labels one-way. The constructor binds everything against
 * types so the bindings exist before any data does. SetData must be called afterwards to swap in
 * the real objects.
 */
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.UIControls;
using Agilent.LCDrivers.UID.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.UID.UIControls
{
	/// <summary>
	/// Summary description for AdvancedExternalContacts.
	/// </summary>
	public class AdvancedExternalContacts : CommonBaseControl
	{
		/// <summary>
		/// Binding source object for the ExternalContacts object
		/// </summary>
		private System.Windows.Forms.BindingSource m_bindingSourceExternalContacts;

        /// <summary>
        /// Binding source over the whole UIDMethod, used only to supply the four contact labels'
        /// display names.
        /// </summary>
        private System.Windows.Forms.BindingSource m_bindingSourceMethod;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraLabel ultraLabelContact1;
		private Infragistics.Win.Misc.UltraLabel ultraLabelContact2;
		private Infragistics.Win.Misc.UltraLabel ultraLabelContact4;
		private Infragistics.Win.Misc.UltraLabel ultraLabelContact3;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetContact1;
		private System.Windows.Forms.HelpProvider helpProvider;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetContact2;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetContact3;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetContact4;

		public AdvancedExternalContacts()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			m_bindingSourceExternalContacts = base.CreateBindingSource();
			// Binding to a type gives the source the property schema of AdvancedExtContactsType
			// with no object yet, so the bindings below can be created now and SetData can fill
			// them later.
			m_bindingSourceExternalContacts.DataSource = typeof(AdvancedExtContactsType);

			m_bindingSourceMethod = base.CreateBindingSource();
            m_bindingSourceMethod.DataSource = typeof(UIDMethod);
			
			// The option list from UIDHelper supplies the items: DisplayText is what the user sees
			// and Value is what is written into the bound Contact1 property; the other three
			// option sets are set up in the same way.
			this.ultraOptionSetContact1.DataSource = UIDHelper.GetAdvancedExtContactsModeEnumStringList();
			this.ultraOptionSetContact1.DisplayMember = "DisplayText";
			this.ultraOptionSetContact1.ValueMember = "Value";
			// OnPropertyChanged pushes a new choice into Contact1 as soon as the option set's
			// Value changes, rather than waiting for the control to be validated.
			this.ultraOptionSetContact1.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceExternalContacts, "Contact1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

			this.ultraOptionSetContact2.DataSource = UIDHelper.GetAdvancedExtContactsModeEnumStringList();
			this.ultraOptionSetContact2.DisplayMember = "DisplayText";
			this.ultraOptionSetContact2.ValueMember = "Value";
			this.ultraOptionSetContact2.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceExternalContacts, "Contact2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

			this.ultraOptionSetContact3.DataSource = UIDHelper.GetAdvancedExtContactsModeEnumStringList();
			this.ultraOptionSetContact3.DisplayMember = "DisplayText";
			this.ultraOptionSetContact3.ValueMember = "Value";
			this.ultraOptionSetContact3.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceExternalContacts, "Contact3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

			this.ultraOptionSetContact4.DataSource = UIDHelper.GetAdvancedExtContactsModeEnumStringList();
			this.ultraOptionSetContact4.DisplayMember = "DisplayText";
			this.ultraOptionSetContact4.ValueMember = "Value";
			this.ultraOptionSetContact4.DataBindings.Add(new System.Windows.Forms.Binding("Value", m_bindingSourceExternalContacts, "Contact4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

			// DataSourceUpdateMode.Never makes each label read-only with respect to the data: its
			// text comes from the method's ContactN_DisplayName, and nothing is written back.
			this.ultraLabelContact1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindingSourceMethod, "Contact1_DisplayName", true, System.Windows.Forms.DataSourceUpdateMode.Never)); 
			this.ultraLabelContact2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindingSourceMethod, "Contact2_DisplayName", true, System.Windows.Forms.DataSourceUpdateMode.Never)); 
			this.ultraLabelContact3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindingSourceMethod, "Contact3_DisplayName", true, System.Windows.Forms.DataSourceUpdateMode.Never)); 
			this.ultraLabelContact4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.m_bindingSourceMethod, "Contact4_DisplayName", true, System.Windows.Forms.DataSourceUpdateMode.Never)); 

			// Hands the help provider, a help file name and a topic page to the base class.
			InitHelp(helpProvider, "RC1200UIDEnu.chm", "LC_UID_Method_ExternalContacts.htm");
		}

		
		#region Public Methods

		/// <summary>
		/// Sets the method data model object whose external contacts are shown and edited.
		/// </summary>
		/// <param name="data">Method data model object</param>
		public void SetData(Agilent.LCDrivers.UID.BusinessObjects.UIDMethod data)
		{
			// Changing DataSource rebinds every control tied to that source. Contacts are set
			// first, then the method. A null data throws when AdvancedExtContacts is read, before
			// either source has changed.
			this.m_bindingSourceExternalContacts.DataSource = data.AdvancedExtContacts;
			this.m_bindingSourceMethod.DataSource = data;
		}

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only for an explicit Dispose call, not for finalization, so
			// managed components are released only in that case.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			// Runs in both cases so the base control always gets to clean up after itself.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvancedExternalContacts));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.ultraLabelContact1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelContact2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelContact4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelContact3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOptionSetContact1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.ultraOptionSetContact2 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraOptionSetContact3 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraOptionSetContact4 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetContact1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetContact2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetContact3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetContact4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabelContact1
            // 
            resources.ApplyResources(this.ultraLabelContact1, "ultraLabelContact1");
            appearance1.FontData.BoldAsString = resources.GetString("resource.BoldAsString");
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabelContact1.Appearance = appearance1;
            this.ultraLabelContact1.Name = "ultraLabelContact1";
            // 
            // ultraLabelContact2
            // 
            resources.ApplyResources(this.ultraLabelContact2, "ultraLabelContact2");
            appearance2.FontData.BoldAsString = resources.GetString("resource.BoldAsString1");
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraLabelContact2.Appearance = appearance2;
            this.ultraLabelContact2.Name = "ultraLabelContact2";
            // 
            // ultraLabelContact4
            // 
            resources.ApplyResources(this.ultraLabelContact4, "ultraLabelContact4");
            appearance3.FontData.BoldAsString = resources.GetString("resource.BoldAsString2");
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraLabelContact4.Appearance = appearance3;
            this.ultraLabelContact4.Name = "ultraLabelContact4";
            // 
            // ultraLabelContact3
            // 
            resources.ApplyResources(this.ultraLabelContact3, "ultraLabelContact3");
            appearance4.FontData.BoldAsString = resources.GetString("resource.BoldAsString3");
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraLabelContact3.Appearance = appearance4;
            this.ultraLabelContact3.Name = "ultraLabelContact3";
            // 
            // ultraOptionSetContact1
            // 
            resources.ApplyResources(this.ultraOptionSetContact1, "ultraOptionSetContact1");
            this.ultraOptionSetContact1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProvider.SetHelpKeyword(this.ultraOptionSetContact1, resources.GetString("ultraOptionSetContact1.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraOptionSetContact1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetContact1.HelpNavigator"))));
            this.ultraOptionSetContact1.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem13.DataValue = "ExtCont_Unchanged";
            resources.ApplyResources(valueListItem13, "valueListItem13");
            valueListItem13.ForceApplyResources = "";
            valueListItem14.DataValue = "ExtCont_Open";
            resources.ApplyResources(valueListItem14, "valueListItem14");
            valueListItem14.ForceApplyResources = "";
            valueListItem15.DataValue = "ExtCont_Closed";
            resources.ApplyResources(valueListItem15, "valueListItem15");
            valueListItem15.ForceApplyResources = "";
            this.ultraOptionSetContact1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem13,
            valueListItem14,
            valueListItem15});
            this.ultraOptionSetContact1.ItemSpacingVertical = 11;
            this.ultraOptionSetContact1.Name = "ultraOptionSetContact1";
            this.helpProvider.SetShowHelp(this.ultraOptionSetContact1, ((bool)(resources.GetObject("ultraOptionSetContact1.ShowHelp"))));
            this.ultraOptionSetContact1.TextIndentation = 10;
            // 
            // helpProvider
            // 
            resources.ApplyResources(this.helpProvider, "helpProvider");
            // 
            // ultraOptionSetContact2
            // 
            resources.ApplyResources(this.ultraOptionSetContact2, "ultraOptionSetContact2");
            this.ultraOptionSetContact2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProvider.SetHelpKeyword(this.ultraOptionSetContact2, resources.GetString("ultraOptionSetContact2.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraOptionSetContact2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetContact2.HelpNavigator"))));
            this.ultraOptionSetContact2.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem16.DataValue = "ExtCont_Unchanged";
            resources.ApplyResources(valueListItem16, "valueListItem16");
            valueListItem16.ForceApplyResources = "";
            valueListItem17.DataValue = "ExtCont_Open";
            resources.ApplyResources(valueListItem17, "valueListItem17");
            valueListItem17.ForceApplyResources = "";
            valueListItem18.DataValue = "ExtCont_Closed";
            resources.ApplyResources(valueListItem18, "valueListItem18");
            valueListItem18.ForceApplyResources = "";
            this.ultraOptionSetContact2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem16,
            valueListItem17,
            valueListItem18});
            this.ultraOptionSetContact2.ItemSpacingVertical = 11;
            this.ultraOptionSetContact2.Name = "ultraOptionSetContact2";
            this.helpProvider.SetShowHelp(this.ultraOptionSetContact2, ((bool)(resources.GetObject("ultraOptionSetContact2.ShowHelp"))));
            this.ultraOptionSetContact2.TextIndentation = 10;
            // 
            // ultraOptionSetContact3
            // 
            resources.ApplyResources(this.ultraOptionSetContact3, "ultraOptionSetContact3");
            this.ultraOptionSetContact3.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProvider.SetHelpKeyword(this.ultraOptionSetContact3, resources.GetString("ultraOptionSetContact3.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraOptionSetContact3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetContact3.HelpNavigator"))));
            this.ultraOptionSetContact3.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem19.DataValue = "ExtCont_Unchanged";
            resources.ApplyResources(valueListItem19, "valueListItem19");
            valueListItem19.ForceApplyResources = "";
            valueListItem20.DataValue = "ExtCont_Open";
            resources.ApplyResources(valueListItem20, "valueListItem20");
            valueListItem20.ForceApplyResources = "";
            valueListItem21.DataValue = "ExtCont_Closed";
            resources.ApplyResources(valueListItem21, "valueListItem21");
            valueListItem21.ForceApplyResources = "";
            this.ultraOptionSetContact3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem19,
            valueListItem20,
            valueListItem21});
            this.ultraOptionSetContact3.ItemSpacingVertical = 11;
            this.ultraOptionSetContact3.Name = "ultraOptionSetContact3";
            this.helpProvider.SetShowHelp(this.ultraOptionSetContact3, ((bool)(resources.GetObject("ultraOptionSetContact3.ShowHelp"))));
            this.ultraOptionSetContact3.TextIndentation = 10;
            // 
            // ultraOptionSetContact4
            // 
            resources.ApplyResources(this.ultraOptionSetContact4, "ultraOptionSetContact4");
            this.ultraOptionSetContact4.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.helpProvider.SetHelpKeyword(this.ultraOptionSetContact4, resources.GetString("ultraOptionSetContact4.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.ultraOptionSetContact4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetContact4.HelpNavigator"))));
            this.ultraOptionSetContact4.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem9.DataValue = "ExtCont_Unchanged";
            resources.ApplyResources(valueListItem9, "valueListItem9");
            valueListItem9.ForceApplyResources = "";
            valueListItem3.DataValue = "ExtCont_Open";
            resources.ApplyResources(valueListItem3, "valueListItem3");
            valueListItem3.ForceApplyResources = "";
            valueListItem4.DataValue = "ExtCont_Closed";
            resources.ApplyResources(valueListItem4, "valueListItem4");
            valueListItem4.ForceApplyResources = "";
            this.ultraOptionSetContact4.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem9,
            valueListItem3,
            valueListItem4});
            this.ultraOptionSetContact4.ItemSpacingVertical = 11;
            this.ultraOptionSetContact4.Name = "ultraOptionSetContact4";
            this.helpProvider.SetShowHelp(this.ultraOptionSetContact4, ((bool)(resources.GetObject("ultraOptionSetContact4.ShowHelp"))));
            this.ultraOptionSetContact4.TextIndentation = 10;
            // 
            // AdvancedExternalContacts
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ultraOptionSetContact4);
            this.Controls.Add(this.ultraOptionSetContact3);
            this.Controls.Add(this.ultraOptionSetContact2);
            this.Controls.Add(this.ultraLabelContact1);
            this.Controls.Add(this.ultraLabelContact2);
            this.Controls.Add(this.ultraLabelContact4);
            this.Controls.Add(this.ultraLabelContact3);
            this.Controls.Add(this.ultraOptionSetContact1);
            this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.Name = "AdvancedExternalContacts";
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetContact1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetContact2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetContact3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetContact4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
    }
}
