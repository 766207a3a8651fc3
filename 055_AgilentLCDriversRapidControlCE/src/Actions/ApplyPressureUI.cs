/*
 * Edits one pressure command and sends it to the instrument for direct control. The constructor
 * builds the designer controls and binds the pressure editor, its unit label and the duration
 * editor to a shared BindingSource. Initialize, which must run afterwards, creates the command
 * from the configuration, gives it defaults of 50 for pressure and 5 for duration, and makes it
 * the binding source's data. Ok sends the edited command and closes; Cancel only closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

using System.Xml.Serialization;


namespace Agilent.LCDrivers.RapidControl.CE.Actions
{
	/// <summary>
	/// Summary description for ApplyPressureUI.
	/// </summary>
	internal class ApplyPressureUI : ActionUIBase
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ErrorProvider errorProvider;
		private UltraGroupBox ultraGroupBox1;
		private UltraLabel ultraLabel2;
		private UltraLabel ultraLabel5;
		private UltraLabel ultraLabelPressureUnit;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor tallalorNumericEditorPressure;
		private UltraLabel ultraLabelForUnit;
		private Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor ultraNumericEditorFor;
		private UltraLabel ultraLabel1;
	    private HelpProvider helpProviderActionUI;
        private UltraButton ultraButtonCancel;
		private UltraButton ultraButtonOk;
		
		

		private CECommand_ApplyPressure m_Pressure;

		public override void Initialize(Agilent.LCDrivers.LCBaseBO.IGenericLCConfigBO configBO, Agilent.LCDrivers.LCBaseBO.IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
		{
			base.Initialize (configBO, statusBO, serviceProvider);
			// ConfigBO is assigned by base.Initialize, so this must follow that call; the cast
			// fails if the config is not a CEConfig.
			m_Pressure = new  CECommand_ApplyPressure((CEConfig)ConfigBO.Config);
            m_Pressure.SetupUnits();
			m_Pressure.Duration = 5;
			m_Pressure.Pressure = 50;
		    // Only now do the bindings added in the constructor have an object to read, so the
		    // editors show the defaults set just above.
		    m_bs.DataSource = m_Pressure;
		}

		/// <summary>
		/// Field initializers run before the constructor body, so this exists when the bindings
		/// below are added.
		/// </summary>
		readonly BindingSource m_bs = new BindingSource();

        public ApplyPressureUI()
    	{
			InitializeComponent();

			errorProvider.DataSource = m_bs;
			
			tallalorNumericEditorPressure.DataBindings.Clear();
			// The value is written back on every change, while the input mask and unit label read
			// from the command only.
			tallalorNumericEditorPressure.DataBindings.Add("Value", m_bs, "Pressure_DisplayValue", true, DataSourceUpdateMode.OnPropertyChanged);
			tallalorNumericEditorPressure.DataBindings.Add("MaskInput", m_bs, "Pressure_InputMask", true, DataSourceUpdateMode.Never);
		
			ultraLabelPressureUnit.DataBindings.Clear();
			ultraLabelPressureUnit.DataBindings.Add("Text", m_bs, "Pressure_Unit", true, DataSourceUpdateMode.Never);


			ultraNumericEditorFor.DataBindings.Clear();
			// The designer limits this editor to values from 1 to 10000.
			ultraNumericEditorFor.DataBindings.Add("Value", m_bs, "Duration", true, DataSourceUpdateMode.OnPropertyChanged);
            
            InitHelp(helpProviderActionUI, "RCCE7100Enu.chm", "LC_CE_Action_ApplyPressure.htm");
        }

		#region Event Handlers
		
		private void ultraButtonOk_Click(object sender, System.EventArgs e)
		{
			// Sends the command with the values the bindings last wrote into it.
			CommandService.DoDirectControl(m_Pressure);
			DoClose();
		}

		private void ultraButtonCancel_Click(object sender, System.EventArgs e)
		{
			DoClose();
		}
		#endregion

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplyPressureUI));
			Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton3 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
			Infragistics.Win.UltraWinEditors.SpinEditorButton spinEditorButton4 = new Infragistics.Win.UltraWinEditors.SpinEditorButton();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraNumericEditorFor = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraLabelForUnit = new Infragistics.Win.Misc.UltraLabel();
			this.tallalorNumericEditorPressure = new Agilent.LCDrivers.RapidControl.UIControls.TallalorNumericEditor();
			this.ultraLabelPressureUnit = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
			this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
			this.helpProviderActionUI = new System.Windows.Forms.HelpProvider();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPressure)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// ultraLabel1
			// 
            resources.ApplyResources(this.ultraLabel1, "ultraLabel1");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel1, resources.GetString("ultraLabel1.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel1.HelpNavigator"))));
			this.ultraLabel1.Name = "ultraLabel1";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel1, ((bool)(resources.GetObject("ultraLabel1.ShowHelp"))));
			// 
			// ultraNumericEditorFor
			// 
			this.ultraNumericEditorFor.ButtonsRight.Add(spinEditorButton3);
            this.helpProviderActionUI.SetHelpKeyword(this.ultraNumericEditorFor, resources.GetString("ultraNumericEditorFor.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraNumericEditorFor, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraNumericEditorFor.HelpNavigator"))));
			this.ultraNumericEditorFor.Increment = ((double)(0));
            resources.ApplyResources(this.ultraNumericEditorFor, "ultraNumericEditorFor");
			this.ultraNumericEditorFor.MaskInput = "{double:9.0}";
			this.ultraNumericEditorFor.MaxValue = 10000;
			this.ultraNumericEditorFor.MinValue = 1;
			this.ultraNumericEditorFor.Name = "ultraNumericEditorFor";
			this.ultraNumericEditorFor.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.ultraNumericEditorFor.PromptChar = ' ';
            this.helpProviderActionUI.SetShowHelp(this.ultraNumericEditorFor, ((bool)(resources.GetObject("ultraNumericEditorFor.ShowHelp"))));
			// 
			// ultraLabelForUnit
			// 
			resources.ApplyResources(this.ultraLabelForUnit, "ultraLabelForUnit");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabelForUnit, resources.GetString("ultraLabelForUnit.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabelForUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelForUnit.HelpNavigator"))));
			this.ultraLabelForUnit.Name = "ultraLabelForUnit";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabelForUnit, ((bool)(resources.GetObject("ultraLabelForUnit.ShowHelp"))));
			// 
			// tallalorNumericEditorPressure
			// 
			this.tallalorNumericEditorPressure.ButtonsRight.Add(spinEditorButton4);
            this.helpProviderActionUI.SetHelpKeyword(this.tallalorNumericEditorPressure, resources.GetString("tallalorNumericEditorPressure.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.tallalorNumericEditorPressure, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tallalorNumericEditorPressure.HelpNavigator"))));
			this.tallalorNumericEditorPressure.Increment = ((double)(0));
            resources.ApplyResources(this.tallalorNumericEditorPressure, "tallalorNumericEditorPressure");
			this.tallalorNumericEditorPressure.MaskInput = "{double:-3.1}";
			this.tallalorNumericEditorPressure.MaxValue = 100;
			this.tallalorNumericEditorPressure.MinValue = -100;
			this.tallalorNumericEditorPressure.Name = "tallalorNumericEditorPressure";
			this.tallalorNumericEditorPressure.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this.tallalorNumericEditorPressure.PromptChar = ' ';
            this.helpProviderActionUI.SetShowHelp(this.tallalorNumericEditorPressure, ((bool)(resources.GetObject("tallalorNumericEditorPressure.ShowHelp"))));
			// 
			// ultraLabelPressureUnit
			// 
			resources.ApplyResources(this.ultraLabelPressureUnit, "ultraLabelPressureUnit");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabelPressureUnit, resources.GetString("ultraLabelPressureUnit.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabelPressureUnit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabelPressureUnit.HelpNavigator"))));
			this.ultraLabelPressureUnit.Name = "ultraLabelPressureUnit";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabelPressureUnit, ((bool)(resources.GetObject("ultraLabelPressureUnit.ShowHelp"))));
			// 
			// ultraLabel5
			// 
            resources.ApplyResources(appearance2, "appearance2");
			this.ultraLabel5.Appearance = appearance2;
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel5, resources.GetString("ultraLabel5.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel5.HelpNavigator"))));
			resources.ApplyResources(this.ultraLabel5, "ultraLabel5");
			this.ultraLabel5.Name = "ultraLabel5";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel5, ((bool)(resources.GetObject("ultraLabel5.ShowHelp"))));
			// 
			// ultraLabel2
			// 
            resources.ApplyResources(appearance1, "appearance1");
			this.ultraLabel2.Appearance = appearance1;
            this.helpProviderActionUI.SetHelpKeyword(this.ultraLabel2, resources.GetString("ultraLabel2.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraLabel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraLabel2.HelpNavigator"))));
			resources.ApplyResources(this.ultraLabel2, "ultraLabel2");
			this.ultraLabel2.Name = "ultraLabel2";
            this.helpProviderActionUI.SetShowHelp(this.ultraLabel2, ((bool)(resources.GetObject("ultraLabel2.ShowHelp"))));
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
			this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
			this.ultraGroupBox1.Controls.Add(this.ultraButtonOk);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
			this.ultraGroupBox1.Controls.Add(this.ultraLabelPressureUnit);
			this.ultraGroupBox1.Controls.Add(this.tallalorNumericEditorPressure);
			this.ultraGroupBox1.Controls.Add(this.ultraLabelForUnit);
			this.ultraGroupBox1.Controls.Add(this.ultraNumericEditorFor);
			this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.helpProviderActionUI.SetHelpKeyword(this.ultraGroupBox1, resources.GetString("ultraGroupBox1.HelpKeyword"));
            this.helpProviderActionUI.SetHelpNavigator(this.ultraGroupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBox1.HelpNavigator"))));
			this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.helpProviderActionUI.SetShowHelp(this.ultraGroupBox1, ((bool)(resources.GetObject("ultraGroupBox1.ShowHelp"))));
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
			// helpProviderActionUI
			// 
			resources.ApplyResources(this.helpProviderActionUI, "helpProviderActionUI");
			// 
			// ApplyPressureUI
			// 
            resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ultraGroupBox1);
			this.Name = "ApplyPressureUI";
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditorFor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tallalorNumericEditorPressure)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ultraGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	}

}
