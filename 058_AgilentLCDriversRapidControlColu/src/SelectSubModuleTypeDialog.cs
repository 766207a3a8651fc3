/*
 * Implements a modal dialog that lets the user pick one sub-module type from a list supplied by
 * the caller. The caller creates the dialog, passes the candidate types to PossibleModuleTypes,
 * shows it, and reads SelectedType after it closes. Both buttons carry a preset DialogResult, so
 * the caller checks for OK versus Cancel. Texts and layout come from the form's resources, and the
 * look comes from an optional style library file.
 */
namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using global::System.ComponentModel;

    /// <summary>
    /// Form for selecting the slave types which are avaliable for a module.
    /// </summary>
    public class SelectSubModuleTypeDialog : Form
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the candidate type names; its displayed text is what SelectedType returns.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor moduleTypeCombo;
        private Infragistics.Win.Misc.UltraLabel label1;
        private Infragistics.Win.Misc.UltraButton ultraOkButton;
        private Infragistics.Win.Misc.UltraLabel label2;
        private Infragistics.Win.Misc.UltraButton ultraCancelButton;

        #endregion

        #region Constructor

        //----------------------------------------------------------------------
        /// <summary>
        /// Standard Constructor.
        /// </summary>
        //----------------------------------------------------------------------
        public SelectSubModuleTypeDialog()
        {
            // Inside the Visual Studio host process the constructor exits here, so no style is
            // loaded and InitializeComponent is not run, which leaves every control field null.
            if (Process.GetCurrentProcess().ProcessName.CompareTo("devenv") == 0)
            {
                return;
            }
            // Infragistics
            try
            {
                // Loads the style library from the folder of this assembly before the controls are
                // created; any failure is swallowed and the dialog keeps its default look.
                Infragistics.Win.AppStyling.StyleManager.Load(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\AgilentLC.isl");
            }
            catch
            {
                // ignored
            }
            InitializeComponent();
        }

        #endregion

        #region Methods

        //----------------------------------------------------------------------
        /// <summary>
        /// Adds the module types to the to the avaliable items of the combobox.
        /// </summary>
        /// <param name="moduleTypes">Module types.</param>
        //----------------------------------------------------------------------
        public void PossibleModuleTypes(IEnumerable<string> moduleTypes)
        {
            // Items are appended in the order given and are not cleared first, so calling this
            // twice adds the names again.
            foreach (string type in moduleTypes)
            {
                moduleTypeCombo.Items.Add(type);
            }
            // Preselects the first supplied type so the dialog opens with a usable choice.
            moduleTypeCombo.SelectedIndex = 0;
        }

        #endregion

        #region Properties

        //----------------------------------------------------------------------
        /// <summary>
        /// Gets the selected type.
        /// </summary>
        /// <value>The selected type.</value>
        //----------------------------------------------------------------------
        public string SelectedType
        {
            get
            {
              // Reads the editor's text rather than the selected item.
              return moduleTypeCombo.Text;
            }
        }
        #endregion

        #region Controls events

       

        //----------------------------------------------------------------------
        /// <summary>
        /// Handles the Click event of the OkButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        //----------------------------------------------------------------------
        private void OkButton_Click(object sender, EventArgs e)
        {
            // The window closes with the DialogResult preset on the clicked button, because both
            // OK and Cancel are wired to this handler.
            Close();
        }

        //----------------------------------------------------------------------
        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        //----------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectSubModuleTypeDialog));
            this.moduleTypeCombo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraOkButton = new Infragistics.Win.Misc.UltraButton();
            this.label2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCancelButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.moduleTypeCombo)).BeginInit();
            this.SuspendLayout();
            // 
            // moduleTypeCombo
            // 
            resources.ApplyResources(this.moduleTypeCombo, "moduleTypeCombo");
            this.moduleTypeCombo.Name = "moduleTypeCombo";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ultraOkButton
            // 
            this.ultraOkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.ultraOkButton, "OkButton");
            this.ultraOkButton.Name = "OkButton";
            this.ultraOkButton.Click += new System.EventHandler(this.OkButton_Click);
            this.AcceptButton = this.ultraOkButton;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // ultraCancelButton
            // 
            this.ultraCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.ultraCancelButton, "CancelButton");
            this.ultraCancelButton.Name = "CancelButton";
            this.ultraCancelButton.Click += new System.EventHandler(this.OkButton_Click);
            this.CancelButton = this.ultraCancelButton;
            // 
            // SelectSubModuleTypeDialog
            // 
            this.AcceptButton = this.ultraOkButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ultraCancelButton);
            this.Controls.Add(this.ultraOkButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.moduleTypeCombo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectSubModuleTypeDialog";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.moduleTypeCombo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
