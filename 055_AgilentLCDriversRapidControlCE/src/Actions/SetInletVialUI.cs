/*
 * Shows a small dialog where the user picks the inlet vial, then sends that choice to the
 * instrument as a direct-control command. The constructor binds the vial editor's Value to
 * VialNumber through a BindingSource that at first holds only the command type. This lets the
 * binding exist before any command object does. Initialize then builds the command from the
 * configuration, seeds it with the constructor's vial (1 by default) and swaps it in as the
 * binding data. OK sends that same object and closes; Cancel only closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.CE.UIControls;
using Agilent.LCDrivers.CE.BusinessObjects;

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
	/// <summary>
	/// Action UI for setting the inlet vial by direct control.
	/// </summary>
	internal class SetInletVialUI : RCDriverBase.UIControls.Base.ActionUIBase
	{
		#region Constructor
		public SetInletVialUI()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Initialize error provider
			this.errorProvider.DataSource = m_bs;
			// Giving the binding source a type instead of an instance exposes the command's
			// property list, so the VialNumber binding below can be created before Initialize
			// supplies a real object.
			m_bs.DataSource = typeof(CECommand_SetInletVial);

		    this.vialEditor.DataBindings.Clear();
            this.vialEditor.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithVialType;
			this.vialEditor.DisplayMember = "DisplayText";
			this.vialEditor.ValueMember = "Value";
            // OnPropertyChanged writes each editor change to VialNumber at once rather than on
            // validation, so OK sends the latest selection.
            this.vialEditor.DataBindings.Add(new Binding("Value", m_bs, "VialNumber", true, DataSourceUpdateMode.OnPropertyChanged));

			//help
			base.InitHelp(this.helpProviderActionUI, "RCCE7100Enu.chm", "LC_CE_Action_SetInletVial.htm");
		}

		public SetInletVialUI(int currentVial) :
			this()
		{
			// Runs after the parameterless constructor, so the controls and bindings already
			// exist; the value is only stored here and applied in Initialize.
			m_currentVial = currentVial;
		}
		#endregion Constructor

		#region Members
		BindingSource m_bs = new BindingSource();
		CECommand_SetInletVial m_InletVial;
		/// <summary>
		/// Vial used when the parameterless constructor is called.
		/// </summary>
		int m_currentVial = 1;

		private IContainer components;
		private HelpProvider helpProviderActionUI;
		private ErrorProvider errorProvider;
		private UltraGroupBox ultraGroupBox2;
		private UltraButton ultraButtonCancel;
		private UltraButton ultraButtonOk;
		private UltraLabel ultraLabel2;
		private UltraLabel ultraLabel3;
		private VialEditorControl vialEditor;
		#endregion Members

		#region Override System.Windows.Forms.Form
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new Container();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SetInletVialUI));
			this.errorProvider = new ErrorProvider(this.components);
			this.helpProviderActionUI = new HelpProvider();
			this.ultraLabel2 = new UltraLabel();
			this.ultraLabel3 = new UltraLabel();
			this.vialEditor = new VialEditorControl();
			this.ultraGroupBox2 = new UltraGroupBox();
			this.ultraButtonCancel = new UltraButton();
			this.ultraButtonOk = new UltraButton();
			((ISupportInitialize)(this.errorProvider)).BeginInit();
			((ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// helpProviderActionUI
			// 
			resources.ApplyResources(this.helpProviderActionUI, "helpProviderActionUI");
			// 
			// ultraLabel2
			// 
			resources.ApplyResources(appearance1, "appearance1");
			this.ultraLabel2.Appearance = appearance1;
			this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel2, resources.GetString("ultraLabel2.HelpKeyword"));
			this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel2, ((HelpNavigator)(resources.GetObject("ultraLabel2.HelpNavigator"))));
			resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
			this.ultraLabel2.Name = "ultraLabel2";
			this.helpProviderActionUI.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
			// 
			// ultraLabel3
			// 
			resources.ApplyResources(this.ultraLabel3, "ultraLabel3");
			this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel3, resources.GetString("ultraLabel3.HelpKeyword"));
			this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel3, ((HelpNavigator)(resources.GetObject("ultraLabel3.HelpNavigator"))));
			this.ultraLabel3.Name = "ultraLabel3";
			this.helpProviderActionUI.SetShowHelp(this.ultraLabel3, ((bool)(resources.GetObject("ultraLabel3.ShowHelp"))));
			// 
			// vialEditor
			// 
			this.vialEditor.DataSource = null;
			this.vialEditor.DisplayMember = "";
			this.helpProviderActionUI.SetHelpKeyword(this.vialEditor, resources.GetString("vialEditor.HelpKeyword"));
			this.helpProviderActionUI.SetHelpNavigator(this.vialEditor, ((HelpNavigator)(resources.GetObject("vialEditor.HelpNavigator"))));
			resources.ApplyResources(this.vialEditor, "vialEditor");
			this.vialEditor.Name = "vialEditor";
			this.helpProviderActionUI.SetShowHelp(this.vialEditor, ((bool)(resources.GetObject("vialEditor.ShowHelp"))));
			this.vialEditor.ValueMember = "";
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.BorderStyle = GroupBoxBorderStyle.None;
			this.ultraGroupBox2.Controls.Add(this.vialEditor);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
			this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
			this.ultraGroupBox2.Controls.Add(this.ultraButtonCancel);
			this.ultraGroupBox2.Controls.Add(this.ultraButtonOk);
			resources.ApplyResources(this.ultraGroupBox2, "ultraGroupBox2");
			this.helpProviderActionUI.SetHelpKeyword(this.ultraGroupBox2, resources.GetString("ultraGroupBox2.HelpKeyword"));
			this.helpProviderActionUI.SetHelpNavigator(this.ultraGroupBox2, ((HelpNavigator)(resources.GetObject("ultraGroupBox2.HelpNavigator"))));
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.helpProviderActionUI.SetShowHelp(this.ultraGroupBox2, ((bool)(resources.GetObject("ultraGroupBox2.ShowHelp"))));
			// 
			// ultraButtonCancel
			// 
			this.helpProviderActionUI.SetHelpKeyword(this.ultraButtonCancel, resources.GetString("ultraButtonCancel.HelpKeyword"));
			this.helpProviderActionUI.SetHelpNavigator(this.ultraButtonCancel, ((HelpNavigator)(resources.GetObject("ultraButtonCancel.HelpNavigator"))));
			resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
			this.ultraButtonCancel.Name = "ultraButtonCancel";
			this.helpProviderActionUI.SetShowHelp(this.ultraButtonCancel, ((bool)(resources.GetObject("ultraButtonCancel.ShowHelp"))));
			this.ultraButtonCancel.Click += new EventHandler(this.ultraButtonCancel_Click);
			// 
			// ultraButtonOk
			// 
			this.helpProviderActionUI.SetHelpKeyword(this.ultraButtonOk, resources.GetString("ultraButtonOk.HelpKeyword"));
			this.helpProviderActionUI.SetHelpNavigator(this.ultraButtonOk, ((HelpNavigator)(resources.GetObject("ultraButtonOk.HelpNavigator"))));
			resources.ApplyResources(this.ultraButtonOk, "ultraButtonOk");
			this.ultraButtonOk.Name = "ultraButtonOk";
			this.helpProviderActionUI.SetShowHelp(this.ultraButtonOk, ((bool)(resources.GetObject("ultraButtonOk.ShowHelp"))));
			this.ultraButtonOk.Click += new EventHandler(this.ultraButtonOk_Click);
			// 
			// SetInletVialUI
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.ultraGroupBox2);
			this.Name = "SetInletVialUI";
			((ISupportInitialize)(this.errorProvider)).EndInit();
			((ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			this.ultraGroupBox2.PerformLayout();
			((ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region Implementation of RCDriverBase.UIControls.Base.ActionUIBase

		/// <summary>
		/// Method Name: Initialize
		/// Description: This method is called soon after the dialog is created.
		/// <para> </para>
		/// Args: IGenericLCConfigBO configBO
		/// <para></para>
		/// configBO - Business object containing the system configuration
		/// <para> </para>
		/// serviceProvider - Interface pointer passed to the ActionUI for accessing the
		/// driver-development provided IServiceProvider implementation.
		/// </summary>
		public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
		{
			base.Initialize(configBO, statusBO, serviceProvider);

			//set current vial position as default
			m_InletVial = new CECommand_SetInletVial((CEConfig)base.ConfigBO.Config);
			// The vial is set before the command becomes the binding data, so the editor shows it
			// as soon as the source switches.
			m_InletVial.VialNumber = m_currentVial;
			m_bs.DataSource = m_InletVial;
		}

		#endregion

        #region Event Handlers
		private void ultraButtonOk_Click(object sender, EventArgs e)
		{
			// Sends the object the editor has been writing into, so the vial chosen in the dialog
			// is the one sent.
			base.CommandService.DoDirectControl(m_InletVial);
			base.DoClose();
		}

		private void ultraButtonCancel_Click(object sender, EventArgs e)
		{
			base.DoClose();
		}
		#endregion
    }
}
