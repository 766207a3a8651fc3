/*
 * Lets the user pick a vial and send a clean-tubes command for it. The item creates this control
 * with a starting vial number, which is kept in m_currentVial. Initialize then builds the command
 * from the config, copies that vial into it and makes the command the binding source. From then on
 * the vial editor reads and writes the command's VialNumber. The OK button sends the command
 * through CommandService and closes the control.
 */
using System;
using System.Windows.Forms;
using Agilent.LCDrivers.RapidControl.CE.Resources;

namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
	using System.ComponentModel;
	using Agilent.LCDrivers.CE.BusinessObjects;
	using Agilent.LCDrivers.LCBaseBO;
	using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
	using Infragistics.Win.Misc;

	/// <summary>
	/// Summary description for CleanTubesUI.
	/// </summary>
	internal class CleanTubesUI : ActionUIBase
	{
      #region Private Member Fields...
	  private CECommand_CleanTubes m_CleanTubes = null;
		private int m_currentVial;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private System.Windows.Forms.HelpProvider helpProviderActionUI;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
		private Infragistics.Win.Misc.UltraButton ultraButtonOk;
		private Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl vialEditor;
        #endregion

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, System.IServiceProvider serviceProvider)
        {
            base.Initialize(configBO, statusBO, serviceProvider);

            // Needs ConfigBO, so this must run after base.Initialize; a new command is made on
            // each call.
            m_CleanTubes = new CECommand_CleanTubes((CEConfig)this.ConfigBO.Config);
			// The vial is set before the instance is bound, so the editor opens on the chosen
			// vial; with the parameterless constructor it stays 0.
			m_CleanTubes.VialNumber = m_currentVial;
			m_bs.DataSource = m_CleanTubes;
        }

		private readonly BindingSource m_bs = new BindingSource();

		public CleanTubesUI()
		{
            InitializeComponent();

            //Bind DataSource to ErrorProvider to display error Image

            this.errorProvider.DataSource = m_bs;
			// A type as DataSource gives the binding source a schema, so the binding below can be
			// made before any command exists.
			m_bs.DataSource=typeof(CECommand_CleanTubes);

			// Bind Data
			vialEditor.DataBindings.Clear();
			vialEditor.DataSource = VialTableAccessProvider.Vialtable.StringList_VialRangeWithVialType;
			vialEditor.DisplayMember = "DisplayText";
			vialEditor.ValueMember = "Value";
			// OnPropertyChanged writes each change in the editor straight into the command's
			// VialNumber.
			vialEditor.DataBindings.Add("Value",m_bs,"VialNumber", true, DataSourceUpdateMode.OnPropertyChanged);

			InitHelp(this.helpProviderActionUI,@"RCCE7100Enu.chm", @"LC_CE_Action_CleanTubes.htm");
		}

		/// <summary>
		/// this() builds and binds the controls first; m_currentVial is only read later, in
		/// Initialize.
		/// </summary>
		public CleanTubesUI(int currentVial) : this()
		{
			m_currentVial = currentVial;
		}
      #region Event Handling Methods

	  private void ultraButtonOk_Click(object sender, System.EventArgs e)
	  {
		  // Sends the command with whatever vial the binding last wrote.
		  CommandService.DoDirectControl(this.m_CleanTubes);
		  DoClose();
	  }

	  private void ultraButtonCancel_Click(object sender, System.EventArgs e)
	  {
		  DoClose();
	  }

      #endregion

      #region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CleanTubesUI));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.vialEditor = new Agilent.LCDrivers.RapidControl.CE.UIControls.VialEditorControl();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.helpProviderActionUI = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Solid;
            this.ultraGroupBox1.Controls.Add(this.vialEditor);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonOk);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderActionUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
            // 
            // vialEditor
            // 
            this.vialEditor.DataSource = null;
            this.vialEditor.DisplayMember = "";
            this.helpProviderActionUI.SetHelpKeyword(this.vialEditor, resources.GetString("vialEditor.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.vialEditor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("vialEditor.HelpNavigator"))));
            resources.ApplyResources(this.vialEditor, "vialEditor");
            this.vialEditor.Name = "vialEditor";
            this.helpProviderActionUI.SetShowHelp(this.vialEditor, ((bool)(resources.GetObject("vialEditor.ShowHelp"))));
            this.vialEditor.ValueMember = "";
            // 
            // ultraButtonCancel
            // 
            this.helpProviderActionUI.SetHelpKeyword(this.ultraButtonCancel, resources.GetString("ultraButtonCancel.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraButtonCancel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonCancel.HelpNavigator"))));
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.helpProviderActionUI.SetShowHelp(this.ultraButtonCancel, ((bool)(resources.GetObject("ultraButtonCancel.ShowHelp"))));
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // ultraButtonOk
            // 
            this.helpProviderActionUI.SetHelpKeyword(this.ultraButtonOk, resources.GetString("ultraButtonOk.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraButtonOk, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraButtonOk.HelpNavigator"))));
            resources.ApplyResources(this.ultraButtonOk, "ultraButtonOk");
            this.ultraButtonOk.Name = "ultraButtonOk";
            this.helpProviderActionUI.SetShowHelp(this.ultraButtonOk, ((bool)(resources.GetObject("ultraButtonOk.ShowHelp"))));
            this.ultraButtonOk.Click += new System.EventHandler(this.ultraButtonOk_Click);
            // 
            // ultraLabel5
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraLabel5.Appearance = appearance1;
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel5, resources.GetString("ultraLabel5.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel5.HelpNavigator"))));
            resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
            this.ultraLabel5.Name = "ultraLabel5";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel5, ((bool)(resources.GetObject("ultraLabel5.ShowHelp"))));
            // 
            // ultraLabel1
            // 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
            this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            resources.ApplyResources(this.helpProviderActionUI, "helpProviderActionUI");
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "CleanTubesUI";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
