/*
 * Lets the user choose the outlet vial and sends it as a direct-control command, working like the
 * inlet dialog. The editor's Value is bound through a BindingSource that starts with only the
 * command type, so the binding is set up in the constructor. Initialize creates the command from
 * the configuration, stores the given vial (2 by default) in it and makes it the binding data. OK
 * passes that object to the command service and closes the dialog; Cancel closes without sending.
 * Initialize has to run before OK, because that is where the command object is created.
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
	/// Action UI for setting the outlet vial by direct control.
	/// </summary>
	internal class SetOutletVialUI : RCDriverBase.UIControls.Base.ActionUIBase
	{
		#region Constructor
		public SetOutletVialUI()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Initialize error provider
			this.errorProvider.DataSource = m_bs;
			// A type, not an instance, lets the VialNumber binding below resolve its property
			// before Initialize creates the command.
			m_bs.DataSource = typeof(CECommand_SetOutletVial);
            this.vialEditor.DataBindings.Clear();
            this.vialEditor.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithVialType;
            this.vialEditor.DisplayMember = "DisplayText";
            this.vialEditor.ValueMember = "Value";
            // Each change in the editor is written to the command's VialNumber immediately,
            // because of OnPropertyChanged.
            this.vialEditor.DataBindings.Add(new Binding("Value", m_bs, "VialNumber", true, DataSourceUpdateMode.OnPropertyChanged));

            base.InitHelp(this.helpProviderActionUI, "RCCE7100Enu.chm", "LC_CE_Action_SetOutletVial.htm");
		}

		public SetOutletVialUI(int currentVial) :
			this()
		{
			// Only stored here, since the command it belongs in is created later by Initialize.
			m_currentVial = currentVial;
		}
		#endregion Constructor

		#region Members
		BindingSource m_bs = new BindingSource();
		CECommand_SetOutletVial m_OutletVial;
		/// <summary>
		/// Default outlet vial when no current vial is passed in.
		/// </summary>
		int m_currentVial = 2;

		private IContainer components;
		private UltraGroupBox ultraGroupBox1;
		private HelpProvider helpProviderActionUI;
		private UltraLabel ultraLabel5;
		private UltraLabel ultraLabel1;
		private ErrorProvider errorProvider;
		private UltraButton ultraButtonCancel;
		private UltraButton ultraButtonOk;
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SetOutletVialUI));
			this.ultraGroupBox1 = new UltraGroupBox();
			this.vialEditor = new VialEditorControl();
			this.ultraButtonCancel = new UltraButton();
			this.ultraButtonOk = new UltraButton();
			this.ultraLabel5 = new UltraLabel();
			this.ultraLabel1 = new UltraLabel();
			this.errorProvider = new ErrorProvider(this.components);
			this.helpProviderActionUI = new HelpProvider();
			((ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((ISupportInitialize)(this.errorProvider)).BeginInit();
			((ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BorderStyle = GroupBoxBorderStyle.None;
			this.ultraGroupBox1.Controls.Add(this.vialEditor);
			this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
			this.ultraGroupBox1.Controls.Add(this.ultraButtonOk);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
			resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
			this.helpProviderActionUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
			this.helpProviderActionUI.SetHelpNavigator(this.ultraGroupBox1, ((HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.helpProviderActionUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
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
			// ultraLabel5
			// 
			resources.ApplyResources(appearance1, "appearance1");
			this.ultraLabel5.Appearance = appearance1;
			this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel5, resources.GetString("ultraLabel5.HelpKeyword"));
			this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel5, ((HelpNavigator)(resources.GetObject("ultraLabel5.HelpNavigator"))));
			resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
			this.ultraLabel5.Name = "ultraLabel5";
			this.helpProviderActionUI.SetShowHelp(this.ultraLabel5, ((bool)(resources.GetObject("ultraLabel5.ShowHelp"))));
			// 
			// ultraLabel1
			// 
			resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
			this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
			this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel1, ((HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
			this.ultraLabel1.Name = "ultraLabel1";
			this.helpProviderActionUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// helpProviderActionUI
			// 
			resources.ApplyResources(this.helpProviderActionUI, "helpProviderActionUI");
			// 
			// SetOutletVialUI
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.ultraGroupBox1);
			this.helpProviderActionUI.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.helpProviderActionUI.SetHelpNavigator(this, ((HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.Name = "SetOutletVialUI";
			this.helpProviderActionUI.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			((ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			((ISupportInitialize)(this.errorProvider)).EndInit();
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
			m_OutletVial = new CECommand_SetOutletVial((CEConfig)base.ConfigBO.Config);
			// Assigned before binding so that the editor picks up this vial when the data source
			// changes.
			m_OutletVial.VialNumber = m_currentVial;
			m_bs.DataSource = m_OutletVial;
		}

		#endregion

		#region Event Handlers
		private void ultraButtonOk_Click(object sender, EventArgs e)
		{
			// The command sent is the one bound to the editor, carrying whatever vial the user
			// last selected.
			base.CommandService.DoDirectControl(m_OutletVial);
			base.DoClose();
		}

		private void ultraButtonCancel_Click(object sender, EventArgs e)
		{
			base.DoClose();
		}
		#endregion
	}
}
