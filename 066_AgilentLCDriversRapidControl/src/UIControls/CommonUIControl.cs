/*
 * Adds business validation to the common control. PerformBusinessValidation asks the overridable
 * OnPerformBusinessValidation for errors, then walks the whole control tree on the UI thread and
 * tells each IValidationResultClient to refresh. By default no errors are reported.
 */
namespace Agilent.LCDrivers.RapidControl.UIControls
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Common driver UI control with business validation support
    /// </summary>
    public class CommonUIControl : CommonBaseControl, IComponentWithHelp
    {
        private IContainer components;

        public CommonUIControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Business Validation

        protected virtual List<BOValidationError> OnPerformBusinessValidation()
        {
            return (new List<BOValidationError>());
        }

        private delegate void SafeNotifyValidationResultsDelegate(Control control);

        /// <summary>
        /// Off the UI thread, this re-enters itself through Invoke so the tree walk always runs on
        /// the UI thread.
        /// </summary>
        internal void SafeNotifyValidationResults(Control control)
        {
            if (this.InvokeRequired)
            {
                Invoke(new SafeNotifyValidationResultsDelegate(SafeNotifyValidationResults), new object[] { control });
                return;
            }
            RecursiveNotifyValidationResults(control);
        }

        /// <summary>
        /// Visits the control itself, then its Controls children, then any AdditionalControls from
        /// ISupportsExtendedControlHierarchy. Controls outside the normal Controls collection are
        /// notified too.
        /// </summary>
        private static void RecursiveNotifyValidationResults(Control control)
        {
            if (control is IValidationResultClient)
                ((IValidationResultClient)control).NotifyValidationResults();

            foreach (Control child in control.Controls)
                RecursiveNotifyValidationResults(child);

            if (control is ISupportsExtendedControlHierarchy)
            {
                foreach (Control additional in ((ISupportsExtendedControlHierarchy)control).AdditionalControls)
                    RecursiveNotifyValidationResults(additional);
            }
        }

        /// <summary>
        /// Validation runs before the refresh, so the error providers show the state the override
        /// just produced.
        /// </summary>
        protected List<BOValidationError> PerformBusinessValidation()
        {
            List<BOValidationError> errors = OnPerformBusinessValidation();
            SafeNotifyValidationResults(this);
            return (errors);
        }

        #endregion

        #region GetPreferredSize
        public override Size GetPreferredSize(Size proposedSize)
        {
            Size currentSize = this.Size;
            return new Size(currentSize.Width, this.Size.Height);
        }
        #endregion

        /// <summary>
        /// Designer-style setup that applies the "$this" resources stored for this type.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CommonUIControl));
            this.SuspendLayout();
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "CommonUIControl";
            this.ResumeLayout(false);
        }
    }
}
