/*
 * Lets the user edit a pump configuration on a temporary clone and copies it back only on a
 * successful OK. The constructor clones the config and binds the sampler checkbox and the sampler
 * type, seat and syringe editors to the clone through BindingSources. Every label and editor takes
 * its Enabled state, one-way, from the same sampler flag. Each BindingSource comes with its own
 * ErrorProvider, kept in a list. Whenever the clone raises ObjectChanged, it is validated and each
 * provider whose binding is not suspended refreshes its error marks. A further button opens a
 * description list dialog built from a service looked up on the original config.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.RapidControl.UIControls;


namespace Agilent.LCDrivers.RapidControl.Pump
{
    public partial class ISETConfigurationForm : CommonUIForm
    {
        /// <summary>
        /// Holds one ErrorProvider per BindingSource made by the parameterless CreateBindingSource;
        /// OnNotifyValidationResults walks this list to refresh error marks.
        /// </summary>
        private readonly List<System.Windows.Forms.ErrorProvider> m_errorProviders =
            new List<System.Windows.Forms.ErrorProvider>();

        /// <summary>
        /// Original configuration passed in; this form writes to it only through CopyFrom after OK
        /// validation succeeds.
        /// </summary>
        private readonly PumpConfig m_config;
        /// <summary>
        /// Working copy that all controls are bound to, so edits land here first and are validated
        /// here.
        /// </summary>
        private readonly PumpConfig m_configClone;
        /// <summary>
        /// Owns the binding sources and error providers created below, so disposing it releases
        /// them together; it is separate from the designer's components field.
        /// </summary>
        private readonly System.ComponentModel.IContainer m_components = new System.ComponentModel.Container();

        protected System.Windows.Forms.BindingSource
            CreateBindingSource(Type dataSourceType)
        {
            BindingSource bindingSource = CreateBindingSource();
            bindingSource.DataSource = dataSourceType;
            return bindingSource;
        }

        protected System.Windows.Forms.BindingSource
            CreateBindingSource(BusinessObject dataSource)
        {
            BindingSource bindingSource = CreateBindingSource();
            bindingSource.DataSource = dataSource;
            return bindingSource;
        }

        /// <summary>
        /// Chains a child source to a member of a parent source, so the child follows whatever
        /// object that member currently holds; the constructor uses this for
        /// EmulationTargetSampler.
        /// </summary>
        protected System.Windows.Forms.BindingSource
            CreateBindingSource(System.Windows.Forms.BindingSource dataSource, string dataMember)
        {
            BindingSource bindingSource = CreateBindingSource();
            bindingSource.DataSource = dataSource;
            bindingSource.DataMember = dataMember;
            return bindingSource;
        }

        /// <summary>
        /// All overloads funnel through here, so every BindingSource is paired with an
        /// ErrorProvider attached to this form; the empty DataMember makes the provider read errors
        /// from the source's current object itself.
        /// </summary>
        protected System.Windows.Forms.BindingSource
            CreateBindingSource( )
        {
            BindingSource bindingSource = new System.Windows.Forms.BindingSource(m_components);
            System.Windows.Forms.ErrorProvider errorProvider =
                new System.Windows.Forms.ErrorProvider(m_components);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            errorProvider.ContainerControl = this;
            errorProvider.DataSource = bindingSource;
            errorProvider.DataMember = "";
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            m_errorProviders.Add(errorProvider);
            return bindingSource;
        }

        protected void OnNotifyValidationResults()
        {
            foreach (ErrorProvider errorProvider in m_errorProviders)
            {
                // The cast holds because CreateBindingSource always sets DataSource to a
                // BindingSource; suspended sources are skipped rather than refreshed.
                if (!((BindingSource)errorProvider.DataSource).IsBindingSuspended)
                {
                    errorProvider.UpdateBinding();
                }
            }
        }

       


        public ISETConfigurationForm(PumpConfig config)
        {
            m_config = config;
            m_configClone = (PumpConfig)m_config.CreateTemporaryClone();

            // Subscribed before any binding exists, so every later edit made through the bound
            // controls triggers revalidation.
            m_configClone.ObjectChanged += configCloneObjectChanged;
            InitializeComponent();

            BindingSource configClonedBindingSource =
                CreateBindingSource(m_configClone);


            // Type, Seat and Syringe bind through this child source, so they read and write the
            // clone's EmulationTargetSampler object rather than the clone itself.
            BindingSource pumpBindingSource =
                CreateBindingSource(configClonedBindingSource, "EmulationTargetSampler");

            ((System.Windows.Forms.Control)(this.ultraCheckEditorSamplerInstalled)).DataBindings.Add(
                 new System.Windows.Forms.Binding("Checked", configClonedBindingSource, "EmulationTargetSamplerSpecified", true,
                                                  System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            ((System.Windows.Forms.Control)(this.ultraTextEditorSamplerType)).DataBindings.Add(
                 new System.Windows.Forms.Binding("Value", pumpBindingSource, "Type", true,
                                                  System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            ((System.Windows.Forms.Control)(this.tallalorNumericEditorSeat)).DataBindings.Add(
                 new System.Windows.Forms.Binding("Value", pumpBindingSource, "Seat", true,
                                                  System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            ((System.Windows.Forms.Control)(this.tallalorNumericEditorSyringe)).DataBindings.Add(
                 new System.Windows.Forms.Binding("Value", pumpBindingSource, "Syringe", true,
                                                  System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

            #region Enable/Disable

            ((System.Windows.Forms.Control)(this.ultraLabelSamplerType)).DataBindings.Add(
                 new System.Windows.Forms.Binding("Enabled", configClonedBindingSource, "EmulationTargetSamplerSpecified", true,
                                                  System.Windows.Forms.DataSourceUpdateMode.Never));

            ((System.Windows.Forms.Control)(this.ultraTextEditorSamplerType)).DataBindings.Add(
                 new System.Windows.Forms.Binding("Enabled", configClonedBindingSource, "EmulationTargetSamplerSpecified", true,
                                                  System.Windows.Forms.DataSourceUpdateMode.Never));

            ((System.Windows.Forms.Control)(this.ultraLabelSyringe)).DataBindings.Add(
                 new System.Windows.Forms.Binding("Enabled", configClonedBindingSource, "EmulationTargetSamplerSpecified", true,
                                                  System.Windows.Forms.DataSourceUpdateMode.Never));

            ((System.Windows.Forms.Control)(this.ultraLabelSyringeUnit)).DataBindings.Add(
                new System.Windows.Forms.Binding("Enabled", configClonedBindingSource, "EmulationTargetSamplerSpecified", true,
                                                  System.Windows.Forms.DataSourceUpdateMode.Never));

            ((System.Windows.Forms.Control)(this.tallalorNumericEditorSyringe)).DataBindings.Add(
                 new System.Windows.Forms.Binding("Enabled", configClonedBindingSource, "EmulationTargetSamplerSpecified", true,
                                                  System.Windows.Forms.DataSourceUpdateMode.Never));

            ((System.Windows.Forms.Control)(this.ultraLabelSeat)).DataBindings.Add(
                 new System.Windows.Forms.Binding("Enabled", configClonedBindingSource, "EmulationTargetSamplerSpecified", true,
                                                  System.Windows.Forms.DataSourceUpdateMode.Never));

            ((System.Windows.Forms.Control)(this.ultraLabelSeatUnit)).DataBindings.Add(
                 new System.Windows.Forms.Binding("Enabled", configClonedBindingSource, "EmulationTargetSamplerSpecified", true,
                                                  System.Windows.Forms.DataSourceUpdateMode.Never));

            ((System.Windows.Forms.Control)(this.tallalorNumericEditorSeat)).DataBindings.Add(
                 new System.Windows.Forms.Binding("Enabled", configClonedBindingSource, "EmulationTargetSamplerSpecified", true,
                                                  System.Windows.Forms.DataSourceUpdateMode.Never));


            #endregion

            // Connects the form's help provider to the pump help file and the ISET options topic.
            InitHelp(this.helpProviderISETConfigUI, "RC1200PumpsEnu.chm", @"LC_BinPump1290_Config_Options_ISET.htm");
        }


        /// <summary>
        /// Runs on every change to the clone; the error list returned by Validate is ignored here,
        /// and the providers are refreshed afterwards so their marks follow this latest validation.
        /// </summary>
        private void configCloneObjectChanged(object sender, EventArgs e)
        {
            m_configClone.Validate();
           
            OnNotifyValidationResults();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing m_components also disposes every binding source and error provider
            // registered with it.
            if (disposing && (components != null))
            {
                components.Dispose();
                if (m_components != null)
                {
                    m_components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        private void ultraButtonOK_Click(object sender, EventArgs e)
        {
            // OK validates again instead of relying on the last ObjectChanged pass, so a clone the
            // user never touched is checked too; with any error the dialog stays open and nothing
            // is copied.
            List<BOValidationError> errorList = m_configClone.Validate();
            if (errorList.Count > 0)
            {
                return;
            }

            // Copying only after a clean validation means the original never receives an invalid
            // state from this dialog.
            m_config.CopyFrom(m_configClone);
            Close();
        }

        /// <summary>
        /// Show help.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void ultraButtonHelp_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            // The service is looked up through the original config's ServiceProvider, not the
            // clone's, and cast to the concrete ISET1SystemDescriptionsService; the list opens
            // with the pump help file and the descriptions topic.
            ISETDescriptionList iset2SystemDescriptionList = new ISETDescriptionList(
                (ISET1SystemDescriptionsService)((ConfigBaseType)m_config).ServiceProvider.GetService(
                   typeof(IISET1SystemDescriptionsService)), "RC1200PumpsEnu.chm",
                   @"LC_BinPump1290_Config_Options_ISET_Descriptions.htm");
            // Shown modally; its dialog result is not used, and this form's configuration is left
            // unchanged.
            iset2SystemDescriptionList.ShowDialog();
        }

    }
}
