/*
 * Base user control that groups several services: help through a HelpHelper, an initializing flag
 * set between BeginInit and EndInit, binding sources each paired with its own ErrorProvider, and
 * resizing of right-aligned labels on load. When validation results are announced, it refreshes
 * every error provider whose binding is not suspended. The binding sources and error providers
 * belong to an internal container that is disposed with the control.
 */
namespace Agilent.LCDrivers.RapidControl.UIControls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Common base for driver user controls (help, binding sources with error providers, initialization state)
    /// </summary>
    public class CommonBaseControl : UserControl, ISupportInitialize, IValidationResultClient, IUnitTestHelp
    {
        /// <summary>
        /// Null until InitHelp runs. SetHelpInfo and ShowHelp dereference it, and HelpSupported
        /// reports whether it exists.
        /// </summary>
        private HelpHelper m_help;
        private bool m_bInitializing;
        private readonly List<ErrorProvider> m_errorProviders = new List<ErrorProvider>();
        /// <summary>
        /// Owns every binding source and error provider created by CreateBindingSource.
        /// </summary>
        private readonly IContainer m_components = new Container();

        public CommonBaseControl()
        {
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            Name = "CommonBaseControl";
            ResumeLayout(false);
        }

        #region Dispose

        /// <summary>
        /// Disposing the container also disposes the binding sources and error providers it owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_help != null)
                {
                    m_help.Dispose();
                    m_help = null;
                }
                if (m_components != null)
                    m_components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Help

        protected void InitHelp(HelpProvider helpProvider, string helpFile, string defaultHelpPage)
        {
            m_help = new HelpHelper(this, helpProvider, helpFile, defaultHelpPage);
        }

        public void SetHelpInfo(string helpFile, string defaultHelpPage)
        {
            m_help.SetHelpInfo(helpFile, defaultHelpPage);
        }

        public void ShowHelp()
        {
            m_help.ShowHelp();
        }

        public bool HelpSupported
        {
            get { return (m_help != null); }
        }

        public IUnitTestHelpHelper HelpHelper
        {
            get { return (m_help); }
        }

        #endregion

        #region ISupportInitialize

        protected bool IsInitializing
        {
            get { return (m_bInitializing); }
        }

        protected virtual void OnInitializationComplete()
        {
        }

        public void BeginInit()
        {
            m_bInitializing = true;
        }

        /// <summary>
        /// The flag is cleared before the hook runs, so OnInitializationComplete sees
        /// IsInitializing as false.
        /// </summary>
        public void EndInit()
        {
            m_bInitializing = false;
            OnInitializationComplete();
        }

        #endregion

        #region Binding Sources

        /// <summary>
        /// Binds to a Type rather than an instance.
        /// </summary>
        protected BindingSource CreateBindingSource(Type dataSourceType)
        {
            BindingSource bindingSource = CreateBindingSource();
            bindingSource.DataSource = dataSourceType;
            return (bindingSource);
        }

        protected BindingSource CreateBindingSource(BusinessObject dataSource)
        {
            BindingSource bindingSource = CreateBindingSource();
            bindingSource.DataSource = dataSource;
            return (bindingSource);
        }

        /// <summary>
        /// Produces a child source that follows the dataMember property of the parent source.
        /// </summary>
        protected BindingSource CreateBindingSource(BindingSource dataSource, string dataMember)
        {
            BindingSource bindingSource = CreateBindingSource();
            bindingSource.DataSource = dataSource;
            bindingSource.DataMember = dataMember;
            return (bindingSource);
        }

        /// <summary>
        /// Each binding source gets its own ErrorProvider, bound to that source with an empty
        /// member and parented to this control. Property setup is bracketed by BeginInit and
        /// EndInit. The provider is recorded so OnNotifyValidationResults can refresh it.
        /// </summary>
        protected BindingSource CreateBindingSource()
        {
            BindingSource bindingSource = new MonoBindingSource(m_components);
            ErrorProvider errorProvider = new ErrorProvider(m_components);
            ((ISupportInitialize)errorProvider).BeginInit();
            errorProvider.ContainerControl = this;
            errorProvider.DataSource = bindingSource;
            errorProvider.DataMember = "";
            ((ISupportInitialize)errorProvider).EndInit();
            m_errorProviders.Add(errorProvider);
            return (bindingSource);
        }

        #endregion

        #region Right aligned labels

        /// <summary>
        /// Children are handled first, depth-first. The type is matched by exact full name, so
        /// subclasses of UltraLabel are skipped.
        /// </summary>
        public static void UpdateRightAlignedText(Control control)
        {
            foreach (Control child in control.Controls)
                UpdateRightAlignedText(child);

            if (control.GetType().FullName == "Infragistics.Win.Misc.UltraLabel")
            {
                UltraLabel label = (UltraLabel)control;
                if (label.Appearance.TextHAlign == HAlign.Right)
                {
                    Size textSize = TextRenderer.MeasureText(label.Text, label.Font);
                    // Width is the measured text plus the left and right margins plus 10% of the
                    // text width, truncated. For example, text 100 wide with margins of 3 and 3
                    // gives 116.
                    textSize.Width += label.Margin.Left + label.Margin.Right + (int)(textSize.Width * 0.1);
                    if (textSize.Width != label.Size.Width)
                    {
                        // Moving Left by the width difference keeps the right edge fixed. For
                        // example, a label 80 wide becoming 116 moves left by 36, and a label 130
                        // wide becoming 116 moves right by 14.
                        label.Left -= textSize.Width - label.Size.Width;
                        label.Width = textSize.Width;
                    }
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises the Load event, so Load handlers run before the labels are
            // adjusted.
            base.OnLoad(e);
            UpdateRightAlignedText(this);
        }

        #endregion

        #region Validation results

        /// <summary>
        /// Skips sources whose binding is suspended. UpdateBinding makes each provider re-read
        /// errors from its bound data.
        /// </summary>
        protected virtual void OnNotifyValidationResults()
        {
            foreach (ErrorProvider errorProvider in m_errorProviders)
            {
                if (!((BindingSource)errorProvider.DataSource).IsBindingSuspended)
                    errorProvider.UpdateBinding();
            }
        }

        /// <summary>
        /// Forwards to the virtual method so subclasses can change how results are shown.
        /// </summary>
        void IValidationResultClient.NotifyValidationResults()
        {
            OnNotifyValidationResults();
        }

        #endregion
    }
}
