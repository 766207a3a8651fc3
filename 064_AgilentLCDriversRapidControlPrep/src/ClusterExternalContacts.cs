/*
 * Shows four option sets that let the user pick a mode for each of four external contacts, each
 * two-way bound to a property of a ClusterExternalContactsType object. The constructor builds the
 * designer layout, then binds every option set through one shared binding source, which starts
 * typed but empty. SetData then points that binding source at a real object, so all four option
 * sets read from and write to it. Help is wired up last, after the help provider exists.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;

namespace Agilent.LCDrivers.RapidControl.PrepPumpCluster
{
    public class ClusterExternalContacts : CommonBaseControl
    {
		private System.Windows.Forms.BindingSource m_bindingSourceExternalContacts;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraLabel ultraLabelContact1;
		private Infragistics.Win.Misc.UltraLabel ultraLabelContact2;
		private Infragistics.Win.Misc.UltraLabel ultraLabelContact4;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetContact2;
		private Infragistics.Win.Misc.UltraLabel ultraLabelContact3;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetContact1;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetContact3;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet ultraOptionSetContact4;
		private System.Windows.Forms.HelpProvider helpProvider;
       

        public ClusterExternalContacts()
        {
			
            InitializeComponent();

            // The binding source is typed by ClusterExternalContactsType before any data exists,
            // so the bindings below can resolve the Contact1 to Contact4 property names; SetData
            // later swaps in the real object.
            m_bindingSourceExternalContacts = CreateBindingSource();
            m_bindingSourceExternalContacts.DataSource = typeof(ClusterExternalContactsType);


            // Each option set gets its own list from GetList, shows DisplayText and stores Value;
            // the binding writes the selected Value into the matching Contact property as soon as
            // it changes, not on validation.
            ultraOptionSetContact1.DataSource = ExtContactsModeEnumStringList.GetList();
            ultraOptionSetContact1.DisplayMember = "DisplayText";
            ultraOptionSetContact1.ValueMember = "Value";
            this.ultraOptionSetContact1.DataBindings.Add(new System.Windows.Forms.Binding(
              "Value", m_bindingSourceExternalContacts, "Contact1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            ultraOptionSetContact2.DataSource = ExtContactsModeEnumStringList.GetList();
            ultraOptionSetContact2.DisplayMember = "DisplayText";
            ultraOptionSetContact2.ValueMember = "Value";
            this.ultraOptionSetContact2.DataBindings.Add(new System.Windows.Forms.Binding(
              "Value", m_bindingSourceExternalContacts, "Contact2", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            ultraOptionSetContact3.DataSource = ExtContactsModeEnumStringList.GetList();
            ultraOptionSetContact3.DisplayMember = "DisplayText";
            ultraOptionSetContact3.ValueMember = "Value";
            this.ultraOptionSetContact3.DataBindings.Add(new System.Windows.Forms.Binding(
              "Value", m_bindingSourceExternalContacts, "Contact3", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            ultraOptionSetContact4.DataSource = ExtContactsModeEnumStringList.GetList();
            ultraOptionSetContact4.DisplayMember = "DisplayText";
            ultraOptionSetContact4.ValueMember = "Value";
            this.ultraOptionSetContact4.DataBindings.Add(new System.Windows.Forms.Binding(
              "Value", m_bindingSourceExternalContacts, "Contact4", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            // Uses the help provider created in InitializeComponent, so it must come after that
            // call.
            InitHelp(helpProvider, "RC1200CommonEnu.chm", "LC_ Method_ExternalContacts.htm");
          	
        }

        /// <summary>
        /// Replacing DataSource rebinds all four option sets at once to the given object; edits in
        /// the control go straight into that same instance.
        /// </summary>
        public void SetData(ClusterExternalContactsType data)
        {
            m_bindingSourceExternalContacts.DataSource = data;
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are released only on an explicit dispose; when disposing is false
            // only the base class cleanup runs.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Agilent.LCDrivers.RapidControl.UIControls.ExternalContacts));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
			this.ultraLabelContact1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelContact2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabelContact4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraOptionSetContact2 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraLabelContact3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraOptionSetContact1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraOptionSetContact3 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.ultraOptionSetContact4 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetContact2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetContact1)).BeginInit();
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
			// ultraOptionSetContact2
			// 
			resources.ApplyResources(this.ultraOptionSetContact2, "ultraOptionSetContact2");
			this.ultraOptionSetContact2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.helpProvider.SetHelpKeyword(this.ultraOptionSetContact2, resources.GetString("ultraOptionSetContact2.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.ultraOptionSetContact2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetContact2.HelpNavigator"))));
			this.ultraOptionSetContact2.ItemOrigin = new System.Drawing.Point(5, 5);
			valueListItem1.DataValue = "1";
			resources.ApplyResources(valueListItem1, "valueListItem1");
			valueListItem1.ForceApplyResources = "";
			valueListItem2.DataValue = "0";
			resources.ApplyResources(valueListItem2, "valueListItem2");
			valueListItem2.ForceApplyResources = "";
			this.ultraOptionSetContact2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
			this.ultraOptionSetContact2.ItemSpacingVertical = 11;
			this.ultraOptionSetContact2.Name = "ultraOptionSetContact2";
			this.helpProvider.SetShowHelp(this.ultraOptionSetContact2, ((bool)(resources.GetObject("ultraOptionSetContact2.ShowHelp"))));
			this.ultraOptionSetContact2.TextIndentation = 10;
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
			this.ultraOptionSetContact1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.helpProvider.SetHelpKeyword(this.ultraOptionSetContact1, resources.GetString("ultraOptionSetContact1.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.ultraOptionSetContact1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetContact1.HelpNavigator"))));
			this.ultraOptionSetContact1.ItemOrigin = new System.Drawing.Point(5, 5);
			valueListItem3.DataValue = "1";
			resources.ApplyResources(valueListItem3, "valueListItem3");
			valueListItem3.ForceApplyResources = "";
			valueListItem4.DataValue = "0";
			resources.ApplyResources(valueListItem4, "valueListItem4");
			valueListItem4.ForceApplyResources = "";
			this.ultraOptionSetContact1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
			this.ultraOptionSetContact1.ItemSpacingVertical = 11;
			this.ultraOptionSetContact1.Name = "ultraOptionSetContact1";
			this.helpProvider.SetShowHelp(this.ultraOptionSetContact1, ((bool)(resources.GetObject("ultraOptionSetContact1.ShowHelp"))));
			this.ultraOptionSetContact1.TextIndentation = 10;
			// 
			// ultraOptionSetContact3
			// 
			resources.ApplyResources(this.ultraOptionSetContact3, "ultraOptionSetContact3");
			this.ultraOptionSetContact3.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.helpProvider.SetHelpKeyword(this.ultraOptionSetContact3, resources.GetString("ultraOptionSetContact3.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.ultraOptionSetContact3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetContact3.HelpNavigator"))));
			this.ultraOptionSetContact3.ItemOrigin = new System.Drawing.Point(5, 5);
			valueListItem5.DataValue = "1";
			resources.ApplyResources(valueListItem5, "valueListItem5");
			valueListItem5.ForceApplyResources = "";
			valueListItem6.DataValue = "0";
			resources.ApplyResources(valueListItem6, "valueListItem6");
			valueListItem6.ForceApplyResources = "";
			this.ultraOptionSetContact3.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
			this.ultraOptionSetContact3.ItemSpacingVertical = 11;
			this.ultraOptionSetContact3.Name = "ultraOptionSetContact3";
			this.helpProvider.SetShowHelp(this.ultraOptionSetContact3, ((bool)(resources.GetObject("ultraOptionSetContact3.ShowHelp"))));
			this.ultraOptionSetContact3.TextIndentation = 10;
			// 
			// ultraOptionSetContact4
			// 
			resources.ApplyResources(this.ultraOptionSetContact4, "ultraOptionSetContact4");
			this.ultraOptionSetContact4.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.helpProvider.SetHelpKeyword(this.ultraOptionSetContact4, resources.GetString("ultraOptionSetContact4.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.ultraOptionSetContact4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraOptionSetContact4.HelpNavigator"))));
			this.ultraOptionSetContact4.ItemOrigin = new System.Drawing.Point(5, 5);
			valueListItem7.DataValue = "1";
			resources.ApplyResources(valueListItem7, "valueListItem7");
			valueListItem7.ForceApplyResources = "";
			valueListItem8.DataValue = "0";
			resources.ApplyResources(valueListItem8, "valueListItem8");
			valueListItem8.ForceApplyResources = "";
			this.ultraOptionSetContact4.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8});
			this.ultraOptionSetContact4.ItemSpacingVertical = 11;
			this.ultraOptionSetContact4.Name = "ultraOptionSetContact4";
			this.helpProvider.SetShowHelp(this.ultraOptionSetContact4, ((bool)(resources.GetObject("ultraOptionSetContact4.ShowHelp"))));
			this.ultraOptionSetContact4.TextIndentation = 10;
			// 
			// helpProvider
			// 
			resources.ApplyResources(this.helpProvider, "helpProvider");
			// 
			// ClusterExternalContacts
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.ultraLabelContact1);
			this.Controls.Add(this.ultraLabelContact2);
			this.Controls.Add(this.ultraLabelContact4);
			this.Controls.Add(this.ultraOptionSetContact2);
			this.Controls.Add(this.ultraLabelContact3);
			this.Controls.Add(this.ultraOptionSetContact1);
			this.Controls.Add(this.ultraOptionSetContact3);
			this.Controls.Add(this.ultraOptionSetContact4);
			this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.Name = "ExternalContacts";
			this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetContact2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetContact1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetContact3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraOptionSetContact4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion

        
    }
}
