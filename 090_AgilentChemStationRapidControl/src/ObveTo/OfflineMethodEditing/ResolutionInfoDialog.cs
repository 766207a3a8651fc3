/*
 * A Windows Forms dialog that shows a module's consistency issues for a resolved method, together
 * with an audit trail that compares the original method with the resolved one. The constructor
 * only builds the controls and stores the resolver and the module name. Nothing is queried until
 * the Shown event runs Init. Init fills the read-only rich text box with the consistency lines. It
 * then fills the lower panel in one of three ways: with a table of audit trail entries, with a
 * plain text viewer, or with a centered "not available" message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

using Agilent.ChemStation.OfflineMethodAccess.Interface;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;
using Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces;

namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing
{
	/// <summary>
	/// A dialog that displays a summary of consistency issues in the current resolved method.
	/// </summary>
    public class ResolutionInfoDialog : System.Windows.Forms.Form
    {
        #region Private fields

        private IContainer components;

        private SplitContainer splitContainerMain;
        private RichTextBox richTextBoxInconsistencies;
        private Label labelInconsistenyReport;
        private Label labelAuditTrail;

        /// <summary>
        /// Both fields are set once, in the constructor, and are read later by Init when the dialog
        /// is first shown.
        /// </summary>
        private readonly IResolvableModuleSettings methodResolver;
        private readonly string moduleName;

        #endregion Private fields

        #region Dispose and component initialization

        /// <summary>Releases the resources used by the dialog.</summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only when disposing is true, which is the path taken
            // by an explicit Dispose call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResolutionInfoDialog));
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.richTextBoxInconsistencies = new System.Windows.Forms.RichTextBox();
            this.labelInconsistenyReport = new System.Windows.Forms.Label();
            this.labelAuditTrail = new System.Windows.Forms.Label();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerMain
            // 
            resources.ApplyResources(this.splitContainerMain, "splitContainerMain");
            this.splitContainerMain.Name = "splitContainerMain";
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.richTextBoxInconsistencies);
            this.splitContainerMain.Panel1.Controls.Add(this.labelInconsistenyReport);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.labelAuditTrail);
            // 
            // richTextBoxInconsistencies
            // 
            this.richTextBoxInconsistencies.AcceptsTab = true;
            this.richTextBoxInconsistencies.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.richTextBoxInconsistencies, "richTextBoxInconsistencies");
            this.richTextBoxInconsistencies.Name = "richTextBoxInconsistencies";
            this.richTextBoxInconsistencies.ReadOnly = true;
            this.richTextBoxInconsistencies.Text = Agilent.ChemStation.RapidControl.ObveTo.Properties.Resources.STR_FULLSEQUENCE_NOT_SUPPORTED;
            // 
            // labelInconsistenyReport
            // 
            this.labelInconsistenyReport.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.labelInconsistenyReport, "labelInconsistenyReport");
            this.labelInconsistenyReport.Name = "labelInconsistenyReport";
            this.labelInconsistenyReport.Click += new System.EventHandler(this.labelInconsistenyReport_Click);
            // 
            // labelAuditTrail
            // 
            this.labelAuditTrail.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.labelAuditTrail, "labelAuditTrail");
            this.labelAuditTrail.Name = "labelAuditTrail";
            // 
            // ResolutionInfoDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ResolutionInfoDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.ResolutionInfoDialog_Shown);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel2.ResumeLayout(false);
            this.splitContainerMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Dispose and component initialization

        #region Constructors

		/// <summary>
		/// Creates an instance of the ResolutionInfoDialog class.
		/// </summary>
		/// <param name="methodResolver"> The method resolver containing the resolved method.</param>
		/// <param name="moduleName"> The module generating this inconsistency report.</param>
		public ResolutionInfoDialog(IResolvableModuleSettings methodResolver, string moduleName)
		{
			// The controls must exist before the fields are used, because Init later adds a viewer
			// to splitContainerMain.Panel2.
			InitializeComponent();

			this.methodResolver = methodResolver;
			this.moduleName = moduleName;
		}

        #endregion Constructors

		private void Init()
		{
			// Get the inconsistency report and display.
			this.richTextBoxInconsistencies.SelectionTabs = new int[] { 420, 620 };

			IEnumerable<string> inconsistentLines;
			// The returned lines replace the placeholder text that InitializeComponent put in the
			// box, one array element per displayed line.
			this.methodResolver.CheckConsistency(out inconsistentLines);

			this.richTextBoxInconsistencies.Lines = new List<string>(inconsistentLines).ToArray();

			// Get the audit trail and display.
			IAuditTrail trail;
			this.methodResolver.GetResolutionAuditTrail(out trail);

			IEnumerable<IAuditTrailEntry> listEntries;
			string text;
			// Structured entries take priority. Plain audit text is tried only when no entries are
			// returned. A null trail falls through to the message box.
			if (trail != null && trail.GetAuditTrailEntries(out listEntries))
			{
				var table = new AuditTrailTable(AuditTrailTable.OperationVisualizationModeEnum.OperationColumnOnly, true, false);
				table.AddDifferencesEntries(listEntries, moduleName);
				table.Title = Resources.STR_OffMthEdit_Original_method_compared_with_resolved_method;
				table.Dock = DockStyle.Fill;
				this.splitContainerMain.Panel2.Controls.Add(table);
			}
			else if (trail != null && trail.GetAuditTrailText(out text))
			{
				var viewer = new AuditTrailText();
				viewer.AddItem(this.moduleName, text);
				viewer.Title = Resources.STR_OffMthEdit_Original_method_compared_with_resolved_method;
				viewer.Dock = DockStyle.Fill;
				this.splitContainerMain.Panel2.Controls.Add(viewer);
			}
			else
			{
				var box = new System.Windows.Forms.TextBox();
				box.Dock = DockStyle.Fill;
				box.Text = Resources.STR_OfflMthEdit_Audit_Trail_not_available;
				box.TextAlign = HorizontalAlignment.Center;
				this.splitContainerMain.Panel2.Controls.Add(box);
			}
		}

		/// <summary>
		/// Shown fires the first time the form is displayed, so the resolver is queried at that
		/// point and not at construction.
		/// </summary>
		private void ResolutionInfoDialog_Shown(object sender, EventArgs e)
		{
			Init();
		}

		#region Unreferenced UI controls

        private void labelInconsistenyReport_Click(object sender, EventArgs e)
        {

        }

        #endregion Unreferenced UI controls
    }
}
