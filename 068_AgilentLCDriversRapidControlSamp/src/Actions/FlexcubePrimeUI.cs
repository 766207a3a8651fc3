/*
 * Shows a dialog where the user picks which parts of the Flexcube to prime, the needle wash and up
 * to three wash solvents, and then sends that choice to the sampler. The constructor loads the
 * visual style and builds the controls. Initialize then creates the prime command from the sampler
 * configuration and binds each check box to one of its flags, so the command object holds the
 * user's choices. Pressing OK looks up the command service from the service provider and sends
 * that same command object, while Cancel closes without sending.
 */
using System;
using System.Text;

using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;
using Agilent.LCDrivers.RapidControl.RCDriverBase;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.RapidControl.Sampler.Actions
{
    internal class FlexcubePrimeUI : ActionUIBase
    {
  
        /// <summary>
        /// Created in Initialize and edited through data binding; it stays null if Initialize ran
        /// without a configuration.
        /// </summary>
        SamplerCommand_FlexcubePrimeType m_PrimeCommand;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton ultraButtonCancel;
        private Infragistics.Win.Misc.UltraButton ultraButtonOk;
        private Infragistics.Win.Misc.UltraButton ultraButtonHelp;
        private System.Windows.Forms.HelpProvider helpProviderFlexCubePrime;
        private System.Windows.Forms.BindingSource bindingSourcePrimeCommand;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorWashNeedle;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorSolvent1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxPurge;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorSolvent2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorSolvent3;

        public FlexcubePrimeUI()
        {
            // The style library is loaded only when the process is not named devenv, and any
            // failure to load it is ignored so the default look is kept.
            if (System.Diagnostics.Process.GetCurrentProcess().ProcessName.CompareTo("devenv") != 0)
            {
                try
                {
                    Infragistics.Win.AppStyling.StyleManager.Load(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + @"\AgilentLC.isl");
                }
                catch { }
            }
            InitializeComponent();
            // These help defaults stand unless Initialize finds a Series1100 device.
            InitHelp(this.helpProviderFlexCubePrime, "RC1200SamplerEnu.chm", "LC_HiPALS_Flexcube_Prime.htm");
        }

        public override void Initialize(IGenericLCConfigBO configBO, IGenericLCStatusBO statusBO, IServiceProvider serviceProvider)
        {
			base.Initialize(configBO, statusBO, serviceProvider);


			if (this.ConfigBO != null)
			{
				// Series1100 devices use a separate help file with the same topic.
				if (this.ConfigBO.Config.DeviceCapability.DeviceSeries == DeviceSeriesEnum.Series1100)
				{
                    SetHelpInfo("RC1120SamplerEnu.chm", "LC_HiPALS_Flexcube_Prime.htm");
                }

                m_PrimeCommand = new SamplerCommand_FlexcubePrimeType(this.ConfigBO.Config as SamplerConfig);
                this.bindingSourcePrimeCommand.DataSource = m_PrimeCommand;                

                // OnPropertyChanged writes each toggle into the command at once, so OK sends the
                // current check box states without a separate copy step.
                this.ultraCheckEditorWashNeedle.DataBindings.Add("Checked", this.bindingSourcePrimeCommand, "NeedleWash", true, DataSourceUpdateMode.OnPropertyChanged);
                this.ultraCheckEditorSolvent1.DataBindings.Add("Checked", this.bindingSourcePrimeCommand, "WashSolvent1", true, DataSourceUpdateMode.OnPropertyChanged);
                this.ultraCheckEditorSolvent2.DataBindings.Add("Checked", this.bindingSourcePrimeCommand, "WashSolvent2", true, DataSourceUpdateMode.OnPropertyChanged);
                this.ultraCheckEditorSolvent3.DataBindings.Add("Checked", this.bindingSourcePrimeCommand, "WashSolvent3", true, DataSourceUpdateMode.OnPropertyChanged);

                
                                
                UpdateHelpInfo();
			}
		}

        /// <summary>
        /// Points the form and the listed controls at the Flexcube prime help topic, replacing
        /// keywords applied from resources in InitializeComponent.
        /// </summary>
        void UpdateHelpInfo()
        {
            // Set the help text for all the controls in the form.
            helpProviderFlexCubePrime.SetHelpKeyword(this, "LC_HiPALS_Flexcube_Prime.htm");
            helpProviderFlexCubePrime.SetHelpKeyword(this.ultraCheckEditorSolvent1, "LC_HiPALS_Flexcube_Prime.htm");
            helpProviderFlexCubePrime.SetHelpKeyword(this.ultraCheckEditorSolvent3, "LC_HiPALS_Flexcube_Prime.htm");
            helpProviderFlexCubePrime.SetHelpKeyword(this.ultraCheckEditorSolvent3, "LC_HiPALS_Flexcube_Prime.htm");
            helpProviderFlexCubePrime.SetHelpKeyword(this.ultraCheckEditorWashNeedle, "LC_HiPALS_Flexcube_Prime.htm");
            helpProviderFlexCubePrime.SetHelpKeyword(this.ultraGroupBoxPurge, "LC_HiPALS_Flexcube_Prime.htm");
            helpProviderFlexCubePrime.SetHelpKeyword(this.ultraGroupBox1, "LC_HiPALS_Flexcube_Prime.htm");
        }

        /// <summary>
        /// Any exception from lookup or sending is shown to the user in a message box, and the
        /// dialog closes either way. A null service or null command also ends up
        /// here.
        /// </summary>
        private void ultraButtonOk_Click(object sender, EventArgs e)
        {
            try
            {
                IControlCommandService commandService = (IControlCommandService)ServiceProvider.GetService(typeof(IControlCommandService));

                commandService.DoDirectControl(m_PrimeCommand);
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            DoClose();
        }     

        private void ultraButtonCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes without sending anything, so the values bound into m_PrimeCommand are
            // discarded.
            DoClose();
        }

        private void ultraButtonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }

        /// <summary>
        /// Disposes the designer container, which owns the binding source, before the base control
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout from the form's resources. The binding source's design-time data
        /// source set here is replaced by the prime command in Initialize.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FlexcubePrimeUI));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBoxPurge = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraCheckEditorWashNeedle = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorSolvent3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorSolvent2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorSolvent1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraButtonHelp = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCancel = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonOk = new Infragistics.Win.Misc.UltraButton();
            this.bindingSourcePrimeCommand = new System.Windows.Forms.BindingSource(this.components);
            this.helpProviderFlexCubePrime = new System.Windows.Forms.HelpProvider();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurge)).BeginInit();
            this.ultraGroupBoxPurge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePrimeCommand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBoxPurge);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonHelp);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonCancel);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonOk);
            resources.ApplyResources(this.ultraGroupBox1, "ultraGroupBox1");
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            // 
            // ultraGroupBoxPurge
            // 
            this.ultraGroupBoxPurge.Controls.Add(this.ultraCheckEditorWashNeedle);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraCheckEditorSolvent3);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraCheckEditorSolvent2);
            this.ultraGroupBoxPurge.Controls.Add(this.ultraCheckEditorSolvent1);
            this.helpProviderFlexCubePrime.SetHelpNavigator(this.ultraGroupBoxPurge, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraGroupBoxPurge.HelpNavigator"))));
            resources.ApplyResources(this.ultraGroupBoxPurge, "ultraGroupBoxPurge");
            this.ultraGroupBoxPurge.Name = "ultraGroupBoxPurge";
            this.helpProviderFlexCubePrime.SetShowHelp(this.ultraGroupBoxPurge, ((bool)(resources.GetObject("ultraGroupBoxPurge.ShowHelp"))));
            // 
            // ultraCheckEditorWashNeedle
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.ultraCheckEditorWashNeedle.Appearance = appearance1;
            this.helpProviderFlexCubePrime.SetHelpKeyword(this.ultraCheckEditorWashNeedle, resources.GetString("ultraCheckEditorWashNeedle.HelpKeyword"));
            this.helpProviderFlexCubePrime.SetHelpNavigator(this.ultraCheckEditorWashNeedle, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorWashNeedle.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorWashNeedle, "ultraCheckEditorWashNeedle");
            this.ultraCheckEditorWashNeedle.Name = "ultraCheckEditorWashNeedle";
            this.helpProviderFlexCubePrime.SetShowHelp(this.ultraCheckEditorWashNeedle, ((bool)(resources.GetObject("ultraCheckEditorWashNeedle.ShowHelp"))));
            // 
            // ultraCheckEditorSolvent3
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.ultraCheckEditorSolvent3.Appearance = appearance2;
            this.helpProviderFlexCubePrime.SetHelpKeyword(this.ultraCheckEditorSolvent3, resources.GetString("ultraCheckEditorSolvent3.HelpKeyword"));
            this.helpProviderFlexCubePrime.SetHelpNavigator(this.ultraCheckEditorSolvent3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorSolvent3.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorSolvent3, "ultraCheckEditorSolvent3");
            this.ultraCheckEditorSolvent3.Name = "ultraCheckEditorSolvent3";
            this.helpProviderFlexCubePrime.SetShowHelp(this.ultraCheckEditorSolvent3, ((bool)(resources.GetObject("ultraCheckEditorSolvent3.ShowHelp"))));
            // 
            // ultraCheckEditorSolvent2
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.ultraCheckEditorSolvent2.Appearance = appearance3;
            this.helpProviderFlexCubePrime.SetHelpKeyword(this.ultraCheckEditorSolvent2, resources.GetString("ultraCheckEditorSolvent2.HelpKeyword"));
            this.helpProviderFlexCubePrime.SetHelpNavigator(this.ultraCheckEditorSolvent2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorSolvent2.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorSolvent2, "ultraCheckEditorSolvent2");
            this.ultraCheckEditorSolvent2.Name = "ultraCheckEditorSolvent2";
            this.helpProviderFlexCubePrime.SetShowHelp(this.ultraCheckEditorSolvent2, ((bool)(resources.GetObject("ultraCheckEditorSolvent2.ShowHelp"))));
            // 
            // ultraCheckEditorSolvent1
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.ultraCheckEditorSolvent1.Appearance = appearance4;
            this.helpProviderFlexCubePrime.SetHelpKeyword(this.ultraCheckEditorSolvent1, resources.GetString("ultraCheckEditorSolvent1.HelpKeyword"));
            this.helpProviderFlexCubePrime.SetHelpNavigator(this.ultraCheckEditorSolvent1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ultraCheckEditorSolvent1.HelpNavigator"))));
            resources.ApplyResources(this.ultraCheckEditorSolvent1, "ultraCheckEditorSolvent1");
            this.ultraCheckEditorSolvent1.Name = "ultraCheckEditorSolvent1";
            this.helpProviderFlexCubePrime.SetShowHelp(this.ultraCheckEditorSolvent1, ((bool)(resources.GetObject("ultraCheckEditorSolvent1.ShowHelp"))));
            // 
            // ultraButtonHelp
            // 
            resources.ApplyResources(this.ultraButtonHelp, "ultraButtonHelp");
            this.ultraButtonHelp.Name = "ultraButtonHelp";
            this.ultraButtonHelp.Click += new System.EventHandler(this.ultraButtonHelp_Click);
            // 
            // ultraButtonCancel
            // 
            resources.ApplyResources(this.ultraButtonCancel, "ultraButtonCancel");
            this.ultraButtonCancel.Name = "ultraButtonCancel";
            this.ultraButtonCancel.Click += new System.EventHandler(this.ultraButtonCancel_Click);
            // 
            // ultraButtonOk
            // 
            resources.ApplyResources(this.ultraButtonOk, "ultraButtonOk");
            this.ultraButtonOk.Name = "ultraButtonOk";
            this.ultraButtonOk.Click += new System.EventHandler(this.ultraButtonOk_Click);
            // 
            // bindingSourcePrimeCommand
            // 
            this.bindingSourcePrimeCommand.DataMember = "WellPlateDefinitionArray";
            this.bindingSourcePrimeCommand.DataSource = typeof(Agilent.LCDrivers.Sampler.BusinessObjects.WellPlateDefinitions);
            // 
            // helpProviderFlexCubePrime
            // 
            resources.ApplyResources(this.helpProviderFlexCubePrime, "helpProviderFlexCubePrime");
            // 
            // FlexcubePrimeUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "FlexcubePrimeUI";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxPurge)).EndInit();
            this.ultraGroupBoxPurge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePrimeCommand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
