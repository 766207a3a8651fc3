/*
 * Dialog that gathers the inputs for recalculating with a single method: a method folder, an
 * optional report template, an auto-step interval, a report destination and an optional reference
 * data file. The constructor fills the controls from CP2 command-processor variables, and the OK
 * handler writes the edited values back to those same variables. CheckClassicReporting reads the
 * method's damethod.reg to set isIRMethod; that flag and the destination radio buttons decide
 * whether the template controls are enabled. The reference files are kept as a most-recently-used
 * list stored as one string joined by Path.PathSeparator; in compliant container mode, entries
 * outside the master container are left out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.UI.SynchronizeContainerElements;
using System.Linq;
using Agilent.ChemStation.UI.NavigationTable;

namespace Agilent.ChemStation.Util.Containermigration
{
    /// <summary>
    /// Shown as a fixed-size dialog; btCancel is its CancelButton, so Esc closes it with
    /// DialogResult.Cancel.
    /// </summary>
    public class RecalculateSingleMethod : Form
    {
        private System.Windows.Forms.TextBox tbMethod;
        private System.Windows.Forms.Label labelMethod;
        private System.Windows.Forms.Label labelTemplate;
        private System.Windows.Forms.Button btBrowseMethod;
        private System.Windows.Forms.TextBox tbTemplate;
        private System.Windows.Forms.Button btBrowseTemplate;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btHelp;
        /// <summary>
        /// Shows the validation messages for tbMethod and tbAutoStepInterval; the Validated
        /// handlers clear them again.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.OpenFileDialog openReportTemplateDialog;
        private System.Windows.Forms.GroupBox gbDestination;
        private System.Windows.Forms.RadioButton rbPrint;
        private System.Windows.Forms.RadioButton rbPreview;
        private System.Windows.Forms.RadioButton rbMethod;
        private System.Windows.Forms.RadioButton rbNone;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbAutoStepInterval;
        private System.Windows.Forms.Button btBrowseReference;
        /// <summary>
        /// Drop-down list of reference files; an empty-string item acts as the "no reference"
        /// choice, so SelectedItem = string.Empty has an item to match.
        /// </summary>
        private System.Windows.Forms.ComboBox cbReference;
        private System.Windows.Forms.Label lUseReference;
        private System.Windows.Forms.CheckBox cbUseReference;

        /// <summary>
        /// components owns errorProvider, so disposing it also releases the error icons.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecalculateSingleMethod));
            this.tbMethod = new System.Windows.Forms.TextBox();
            this.labelMethod = new System.Windows.Forms.Label();
            this.labelTemplate = new System.Windows.Forms.Label();
            this.btBrowseMethod = new System.Windows.Forms.Button();
            this.tbTemplate = new System.Windows.Forms.TextBox();
            this.btBrowseTemplate = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.btHelp = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.openReportTemplateDialog = new System.Windows.Forms.OpenFileDialog();
            this.gbDestination = new System.Windows.Forms.GroupBox();
            this.rbNone = new System.Windows.Forms.RadioButton();
            this.rbMethod = new System.Windows.Forms.RadioButton();
            this.rbPrint = new System.Windows.Forms.RadioButton();
            this.rbPreview = new System.Windows.Forms.RadioButton();
            this.tbAutoStepInterval = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btBrowseReference = new System.Windows.Forms.Button();
            this.cbReference = new System.Windows.Forms.ComboBox();
            this.cbUseReference = new System.Windows.Forms.CheckBox();
            this.lUseReference = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.gbDestination.SuspendLayout();
            this.SuspendLayout();
            // tbMethod
            resources.ApplyResources(this.tbMethod, "tbMethod");
            this.tbMethod.Name = "tbMethod";
            this.tbMethod.Validating += new System.ComponentModel.CancelEventHandler(this.tbMethod_Validating);
            this.tbMethod.Validated += new System.EventHandler(this.tbMethod_Validated);
            // labelMethod
            resources.ApplyResources(this.labelMethod, "labelMethod");
            this.labelMethod.Name = "labelMethod";
            // labelTemplate
            resources.ApplyResources(this.labelTemplate, "labelTemplate");
            this.labelTemplate.Name = "labelTemplate";
            // btBrowseMethod
            resources.ApplyResources(this.btBrowseMethod, "btBrowseMethod");
            this.btBrowseMethod.Name = "btBrowseMethod";
            this.btBrowseMethod.UseVisualStyleBackColor = true;
            this.btBrowseMethod.Click += new System.EventHandler(this.btBrowseMethod_Click);
            // tbTemplate
            resources.ApplyResources(this.tbTemplate, "tbTemplate");
            this.tbTemplate.Name = "tbTemplate";
            // btBrowseTemplate
            resources.ApplyResources(this.btBrowseTemplate, "btBrowseTemplate");
            this.btBrowseTemplate.Name = "btBrowseTemplate";
            this.btBrowseTemplate.UseVisualStyleBackColor = true;
            this.btBrowseTemplate.Click += new System.EventHandler(this.btBrowseTemplate_Click);
            // btOK
            resources.ApplyResources(this.btOK, "btOK");
            this.btOK.Name = "btOK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // btCancel
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btCancel, "btCancel");
            this.btCancel.Name = "btCancel";
            this.btCancel.UseVisualStyleBackColor = true;
            // btHelp
            resources.ApplyResources(this.btHelp, "btHelp");
            this.btHelp.Name = "btHelp";
            this.btHelp.UseVisualStyleBackColor = true;
            this.btHelp.Click += new System.EventHandler(this.btHelp_Click);
            // errorProvider
            this.errorProvider.ContainerControl = this;
            // openReportTemplateDialog
            this.openReportTemplateDialog.FileName = "*.rdl";
            resources.ApplyResources(this.openReportTemplateDialog, "openReportTemplateDialog");
            // gbDestination
            this.gbDestination.Controls.Add(this.rbNone);
            this.gbDestination.Controls.Add(this.rbMethod);
            this.gbDestination.Controls.Add(this.rbPrint);
            this.gbDestination.Controls.Add(this.rbPreview);
            resources.ApplyResources(this.gbDestination, "gbDestination");
            this.gbDestination.Name = "gbDestination";
            this.gbDestination.TabStop = false;
            // rbNone
            resources.ApplyResources(this.rbNone, "rbNone");
            this.rbNone.Name = "rbNone";
            this.rbNone.TabStop = true;
            this.rbNone.UseVisualStyleBackColor = true;
            this.rbNone.CheckedChanged += new System.EventHandler(this.rbNone_CheckedChanged);
            // rbMethod
            resources.ApplyResources(this.rbMethod, "rbMethod");
            this.rbMethod.Name = "rbMethod";
            this.rbMethod.TabStop = true;
            this.rbMethod.UseVisualStyleBackColor = true;
            this.rbMethod.CheckedChanged += new System.EventHandler(this.rbMethod_CheckedChanged);
            // rbPrint
            resources.ApplyResources(this.rbPrint, "rbPrint");
            this.rbPrint.Name = "rbPrint";
            this.rbPrint.TabStop = true;
            this.rbPrint.UseVisualStyleBackColor = true;
            this.rbPrint.CheckedChanged += new System.EventHandler(this.rbPrint_CheckedChanged);
            // rbPreview
            resources.ApplyResources(this.rbPreview, "rbPreview");
            this.rbPreview.Checked = true;
            this.rbPreview.Name = "rbPreview";
            this.rbPreview.TabStop = true;
            this.rbPreview.UseVisualStyleBackColor = true;
            this.rbPreview.CheckedChanged += new System.EventHandler(this.rbPreview_CheckedChanged);
            // tbAutoStepInterval
            resources.ApplyResources(this.tbAutoStepInterval, "tbAutoStepInterval");
            this.tbAutoStepInterval.Name = "tbAutoStepInterval";
            this.tbAutoStepInterval.Validating += new System.ComponentModel.CancelEventHandler(this.tbAutoStepInterval_Validating);
            this.tbAutoStepInterval.Validated += new System.EventHandler(this.tbAutoStepInterval_Validated);
            // label2
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // label1
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // btBrowseReference
            resources.ApplyResources(this.btBrowseReference, "btBrowseReference");
            this.btBrowseReference.Name = "btBrowseReference";
            this.btBrowseReference.UseVisualStyleBackColor = true;
            this.btBrowseReference.Click += new System.EventHandler(this.btBrowseReference_Click);
            // cbReference
            this.cbReference.DropDownHeight = 200;
            this.cbReference.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReference.DropDownWidth = 388;
            this.cbReference.FormattingEnabled = true;
            resources.ApplyResources(this.cbReference, "cbReference");
            this.cbReference.Name = "cbReference";
            this.cbReference.DropDown += new System.EventHandler(this.cbReference_DropDown);
            // cbUseReference
            resources.ApplyResources(this.cbUseReference, "cbUseReference");
            this.cbUseReference.Name = "cbUseReference";
            this.cbUseReference.UseVisualStyleBackColor = true;
            this.cbUseReference.CheckedChanged += new System.EventHandler(this.cbUseReference_CheckedChanged);
            // lUseReference
            resources.ApplyResources(this.lUseReference, "lUseReference");
            this.lUseReference.Name = "lUseReference";
            this.lUseReference.Click += new System.EventHandler(this.lUseReference_Click);
            // RecalculateSingleMethod
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.Controls.Add(this.cbUseReference);
            this.Controls.Add(this.cbReference);
            this.Controls.Add(this.btBrowseReference);
            this.Controls.Add(this.gbDestination);
            this.Controls.Add(this.btHelp);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btBrowseTemplate);
            this.Controls.Add(this.btBrowseMethod);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelTemplate);
            this.Controls.Add(this.labelMethod);
            this.Controls.Add(this.tbAutoStepInterval);
            this.Controls.Add(this.tbTemplate);
            this.Controls.Add(this.tbMethod);
            this.Controls.Add(this.lUseReference);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RecalculateSingleMethod";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.RecalculateSingleMethod_HelpRequested);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.gbDestination.ResumeLayout(false);
            this.gbDestination.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion           

        #region Private Member Methods

        /// <summary>
        /// InitializeComponent must run first because every later step writes to controls; mHpcore
        /// must be set before the CP2 handle is looked up from its hwndChemTop.
        /// </summary>
        public RecalculateSingleMethod()
        {
            InitializeComponent();

            mHpcore = HpCore.getInstance();
            using (var cp = new CpProxy(CpProxy.GetCpHandle(mHpcore.hwndChemTop, "CP2")))
            {               
                string path = string.Empty;
                cp.GetVarString("DlgMethodPath$", ref path);
                string file = string.Empty;
                cp.GetVarString("DlgMethodFile$", ref file);
                // The path variable is stored with a trailing separator by btOK_Click, so simple
                // concatenation rebuilds the full name, e.g. "C:\M\" + "A.M" gives "C:\M\A.M".
                if (!string.IsNullOrEmpty(path + file))
                {
                    tbMethod.Text = path + file;
                    // May overwrite tbTemplate and enable the template controls; the irenabled
                    // check below runs afterwards and can switch them off again.
                    CheckClassicReporting();
                }

                double ns = 0;
                cp.GetVarNumber("IsNonCompliantMode", ref ns);
                // A zero value of IsNonCompliantMode means compliant mode; any non-zero value
                // leaves isCompliantMode false.
                if (ns == 0)
                {
                    isCompliantMode = true;
                }

                double irusevar = 0;
                cp.GetVarNumber("irenabled", ref irusevar);
                if (irusevar == 0)
                {
                    tbTemplate.Enabled = false;
                    btBrowseTemplate.Enabled = false;
                }

                double intervalVar = 0;
                cp.GetVarNumber("DlgAutoStepDelay", ref intervalVar);
                // Convert.ToInt32(double) rounds to the nearest integer with ties to even, so a
                // stored 2.5 is shown as "2" and 3.5 as "4".
                tbAutoStepInterval.Text = Convert.ToString(Convert.ToInt32(intervalVar), CultureInfo.InvariantCulture);

                // In compliant mode outside a container the reference option is forced off and
                // locked, and the MRU list is not loaded.
                if (isCompliantMode && !NavigationTableComponent.IsContainer())
                {
                    lUseReference.Enabled = false;
                    cbUseReference.Enabled = false;
                    cbUseReference.Checked = false;
                    UpdateReferenceUI(cbUseReference.Checked);
                }
                else
                {
                    double useReferenceValue = 0;
                    // The boolean result tells whether the variable could be read; when it is not
                    // available, the checkbox starts unchecked.
                    if (cp.GetVarNumber("RecalcWithMethod_UseReference", ref useReferenceValue))
                    {
                        cbUseReference.Checked = (useReferenceValue != 0);
                    }
                    else
                    {
                        cbUseReference.Checked = false;
                    }

                    UpdateReferenceUI(cbUseReference.Checked);

                    string refsStr = string.Empty;
                    if (cp.GetVarString("RecalcWithMethod_MRUList$", ref refsStr))
                    {
                        if (!string.IsNullOrEmpty(refsStr))
                        {

                            // Strings written by btOK_Click start with a separator, so
                            // ";C:\a;C:\b" splits into "", "C:\a" and "C:\b"; AddRange keeps that
                            // leading empty entry.
                            List<string> refsList = new List<string>(refsStr.Split(System.IO.Path.PathSeparator));
                            // In a compliant container, only references that belong to the master
                            // container are offered.
                            if (isCompliantMode && NavigationTableComponent.IsContainer())
                            {
                                foreach (string item in refsList)
                                {
                                    if (NavigationTableComponent.BelongsToMasterContainer(item))
                                    {
                                        cbReference.Items.Add(item);
                                    }
                                }
                            }
                            else
                            {
                                cbReference.Items.AddRange(refsList.ToArray());
                            }
                        }
                        else
                        {
                            // An empty stored list still gets the empty placeholder item, so the
                            // empty-string selection below has something to select.
                            cbReference.Items.Add(string.Empty);
                        }
                    }
                    else
                    {
                        cbReference.Items.Add(string.Empty);
                    }

                    string lastUsedReference = string.Empty;
                    if (cp.GetVarString("RecalcWithMethod_LastUsed$", ref lastUsedReference))
                    {
                        if (!string.IsNullOrEmpty(lastUsedReference))
                        {
                            // A last-used reference outside the master container is not restored;
                            // the selection falls back to the empty item.
                            if (isCompliantMode && NavigationTableComponent.IsContainer() && !NavigationTableComponent.BelongsToMasterContainer(lastUsedReference))
                                cbReference.SelectedItem = string.Empty;
                            else
                            {
                                // Adds the value first when it is missing, so SelectedItem can
                                // find it in Items.
                                if (!cbReference.Items.Contains(lastUsedReference))
                                {
                                    cbReference.Items.Add(lastUsedReference);
                                }
                                cbReference.SelectedItem = lastUsedReference;
                            }
                        }
                        else
                        {
                            cbReference.SelectedItem = string.Empty;
                        }
                    }
                    else
                    {
                        cbReference.SelectedItem = string.Empty;
                    }
                }

            }
        }

        private void btBrowseMethod_Click(object sender, EventArgs e)
        {
            // Lets the user pick an existing method element; on Cancel the text box and template
            // state stay unchanged.
            using (var browser = new DialogContainerElements(ElementType.Methods, ContextType.ExistingElement))
            {
                if (browser.ShowDialog(this) == DialogResult.OK)
                {
                    tbMethod.Text = browser.selectedElement;
                    CheckClassicReporting();
                }
            }

        }

        /// <summary>
        /// Sets isIRMethod by loading damethod.reg from the method folder into a temporary Reg
        /// object named "_tempdamethod" and reading the rptparm table's useir header. For a non-IR
        /// method the template box shows the "as defined in method" text. For an IR method that
        /// placeholder is cleared so a real template can be entered. A missing folder or an empty
        /// registry leaves isIRMethod false and tbTemplate unchanged.
        /// </summary>
        private void CheckClassicReporting()
        {
            string intServFolder = tbMethod.Text;

            isIRMethod = false;
            if (!string.IsNullOrEmpty(intServFolder))
            {
                if (System.IO.Directory.Exists(intServFolder))
                {
                    using (Reg damethod = new Reg("_tempdamethod"))
                    {
                        damethod.LoadObj(System.IO.Path.Combine(intServFolder, "damethod.reg"), 1, 1);
                        // NumObjs is 0 when nothing was loaded, so damethod[1] is only read after
                        // a successful load.
                        if (damethod.NumObjs > 0)
                        {
                            // Exists is tested before Value, so a registry without the useir
                            // header counts as non-IR.
                            if (damethod[1].tab("rptparm").hdr("useir").Exists && (short)damethod[1].tab("rptparm").hdr("useir").Value > 0)
                            {
                                if (string.Equals(tbTemplate.Text, Properties.Resources.MsgAsDefinedInMethod, StringComparison.CurrentCultureIgnoreCase))
                                {
                                    tbTemplate.Text = "";
                                }
                                isIRMethod = true;
                            }
                            else
                            {
                                tbTemplate.Text = Properties.Resources.MsgAsDefinedInMethod;
                            }
                            // Removes the loaded object again so the temporary registry holds
                            // nothing afterwards.
                            damethod.DeleteObj(1);
                        }
                    }
                }
            }

            EnableBrowseReportTemplateIR();
        }

        /// <summary>
        /// The template controls are enabled only for an IR method whose destination is not None,
        /// e.g. Preview plus useir 1 enables them, None or useir 0 disables them.
        /// </summary>
        private void EnableBrowseReportTemplateIR()
        {
            if (rbNone.Checked || !isIRMethod)                      
            {
                tbTemplate.Enabled = false;
                btBrowseTemplate.Enabled = false;
            }
            else
            {
                tbTemplate.Enabled = true;
                btBrowseTemplate.Enabled = true;
            }
        }

        /// <summary>
        /// Checks only that the text ends in a file name, so "C:\Methods\" fails; it does not test
        /// that the folder exists. It also refreshes the IR state for the current text.
        /// </summary>
        private bool ValidateMethod()
        {
            string file = Path.GetFileName(tbMethod.Text);
            if (string.IsNullOrEmpty(file))
            {
                errorProvider.SetError(tbMethod, Properties.Resources.MsgPleaseSpecifyMethod);
                return false;
            }

            CheckClassicReporting();

            return true;
        }

        /// <summary>
        /// Accepts any Int32 in invariant format, including zero, negatives and surrounding
        /// whitespace; "1.5" or "" are rejected.
        /// </summary>
        private bool ValidateAutoStepInterval()
        {
            int interval;
            if (!Int32.TryParse(tbAutoStepInterval.Text, System.Globalization.NumberStyles.Integer, CultureInfo.InvariantCulture, out interval))
            {
                errorProvider.SetError(tbAutoStepInterval, Properties.Resources.MsgPleaseEnterNumber);
                return false;
            }
            return true;
        }

        /// <summary>
        /// If either check fails, the handler returns and the dialog stays open with the error icon
        /// set by the validator.
        /// </summary>
        private void btOK_Click(object sender, System.EventArgs e)
        {
            if (!ValidateMethod())
            {
                return;
            }

            if (!ValidateAutoStepInterval())
            {
                return;
            }

            using (var cp = new CpProxy(CpProxy.GetCpHandle(mHpcore.hwndChemTop, "CP2")))
            {
                string file = Path.GetFileName(tbMethod.Text);
                // Appends a separator so the constructor's path + file concatenation reproduces
                // the full name on the next open.
                string path = Path.GetDirectoryName(tbMethod.Text) + Path.DirectorySeparatorChar;

                string templateFile = string.Empty;
                string templatePath = string.Empty;
                int interval = 1;

                interval = Convert.ToInt32(tbAutoStepInterval.Text, CultureInfo.InvariantCulture);

                // With an empty template box, both template variables are written as empty
                // strings.
                if (!string.IsNullOrEmpty(tbTemplate.Text))
                {
                    templateFile = Path.GetFileName(tbTemplate.Text);
                    templatePath = Path.GetDirectoryName(tbTemplate.Text) + Path.DirectorySeparatorChar;
                }

                cp.SetVarString("DlgMethodFile$", file);
                cp.SetVarString("DlgMethodPath$", path);
                cp.SetVarString("DlgTemplateFile$", templateFile);
                cp.SetVarString("DlgTemplatePath$", templatePath);
                cp.SetVarNumber("DlgAutoStepDelay", interval);
                cp.SetVarNumber("RecalcWithMethod_UseReference", cbUseReference.Checked ? 1 : 0);
                string refsStr = string.Empty;
                // Empty items are skipped and each kept item gets a leading separator, e.g. items
                // "", "C:\a", "C:\b" give ";C:\a;C:\b".
                foreach (string item in cbReference.Items)
                {
                    if (!string.IsNullOrEmpty(item))
                    {
                        refsStr = refsStr + Path.PathSeparator + item;
                    }
                }
                cp.SetVarString("RecalcWithMethod_MRUList$", refsStr);
                // SelectedItem is null when nothing is selected; casting null to string is
                // allowed, so null is passed on.
                cp.SetVarString("RecalcWithMethod_LastUsed$", (string)cbReference.SelectedItem);
                // Destination codes: 1 Preview, 2 Print, 3 Method, 4 None (the only remaining
                // radio button).
                if (rbPreview.Checked)
                {
                    cp.SetVarNumber("DlgDestination", 1);
                }
                else if (rbPrint.Checked)
                {
                    cp.SetVarNumber("DlgDestination", 2);
                }
                else if (rbMethod.Checked)
                {
                    cp.SetVarNumber("DlgDestination", 3);
                }
                else
                {
                    cp.SetVarNumber("DlgDestination", 4);
                }

            }

            // Setting DialogResult on a modally shown form already ends ShowDialog; Close also
            // covers a form shown without ShowDialog.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// e.Cancel is never set, so focus can leave the box even when the method name is invalid.
        /// </summary>
        private void tbMethod_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ValidateMethod();
        }

        /// <summary>
        /// Clears any error icon on the control once its validation has completed.
        /// </summary>
        private void tbMethod_Validated(object sender, System.EventArgs e)
        {
            errorProvider.SetError((Control)sender, "");
        }

        /// <summary>
        /// Opens the report-template browser for existing elements. When the command processor
        /// returns a non-empty report style path, that path is added as an extra location to
        /// browse.
        /// </summary>
        private void btBrowseTemplate_Click(object sender, System.EventArgs e)
        {
            List<string> extraEntries = new List<string>();
            string repStylePath = "";
            using (var cp = new CpProxy(CpProxy.GetCpHandle(mHpcore.hwndChemTop, "CP2")))
            {
                repStylePath = cp.ExecuteStrFunction("FRPT_GetRepStylePath$()");
                if (!string.IsNullOrEmpty(repStylePath))
                {
                    extraEntries.Add(repStylePath);
                }
            }

            using (var browser = new DialogContainerElements(ElementType.ReportTemplates, ContextType.ExistingElement, extraEntries, new List<string>(), string.Empty))
            {
                // An OK with no element selected leaves the current template text unchanged.
                if (browser.ShowDialog(this) == DialogResult.OK && !String.IsNullOrEmpty(browser.selectedElement))
                {
                   tbTemplate.Text = browser.selectedElement;
                }
            }
        }

        /// <summary>
        /// Only disables here; when another destination is chosen, its own handler re-evaluates the
        /// template controls.
        /// </summary>
        private void rbNone_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNone.Checked)
            {
                tbTemplate.Enabled = false;
                btBrowseTemplate.Enabled = false;
            }
        }

        private void tbAutoStepInterval_Validated(object sender, EventArgs e)
        {
            errorProvider.SetError((Control)sender, "");
        }

        /// <summary>
        /// As with the method box, validation failure only shows an icon and never blocks focus.
        /// </summary>
        private void tbAutoStepInterval_Validating(object sender, CancelEventArgs e)
        {
            ValidateAutoStepInterval();
        }

        /// <summary>
        /// Static because it needs only the HpCore singleton: it opens the context help for this
        /// dialog's topic on the main window.
        /// </summary>
        private static void OnHelpRequested()
        {
            HpCore hpcore = HpCore.getInstance();
            NativeMethods.VwmCallHelpSystemContext(hpcore.hwndChemTop, 54200);
        }

        private void btHelp_Click(object sender, EventArgs e)
        {
            OnHelpRequested();
        }

        private void RecalculateSingleMethod_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            OnHelpRequested();
        }

        #endregion

        #region Private Member Variables

        /// <summary>
        /// HpCore singleton; its hwndChemTop handle is used to locate the CP2 command processor
        /// each time one is opened.
        /// </summary>
        internal HpCore mHpcore;
        /// <summary>
        /// Set once in the constructor; controls reference filtering and is passed to
        /// ChooseDataFile.
        /// </summary>
        internal bool isCompliantMode = false;
        /// <summary>
        /// Written only by CheckClassicReporting and read by EnableBrowseReportTemplateIR.
        /// </summary>
        internal bool isIRMethod;



        #endregion

        /// <summary>
        /// A null or empty result is treated as a cancelled browse; a new file is added once and
        /// then selected.
        /// </summary>
        private void btBrowseReference_Click(object sender, EventArgs e)
        {
            string selectedReference = NavigationTableComponent.ChooseDataFile(isCompliantMode);
            if (string.IsNullOrEmpty(selectedReference))
                return;

            if (!cbReference.Items.Contains(selectedReference))
            {
                cbReference.Items.Add(selectedReference);
            }
            cbReference.SelectedItem = selectedReference;
        }

        private void lUseReference_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the reference combo and its browse button in step with the checkbox.
        /// </summary>
        private void cbUseReference_CheckedChanged(object sender, EventArgs e)
        {
            UpdateReferenceUI(cbUseReference.Checked);
        }

        private void UpdateReferenceUI(bool enable)
        {
            cbReference.Enabled = enable;
            btBrowseReference.Enabled = enable;
        }

        private void cbReference_DropDown(object sender, EventArgs e)
        {
            findWidthForDropDown(cbReference);
        }

        /// <summary>
        /// Widens the drop-down to the widest measured item text, but never narrows it below its
        /// current DropDownWidth (388 at start) or the combo's own width. For example, a widest
        /// item of 450 px gives 450; items of at most 200 px on a 300 px combo keep 388. Since it
        /// starts from the current value, the width only grows.
        /// </summary>
        private void findWidthForDropDown(ComboBox comboBox)
        {
            int width = comboBox.DropDownWidth;
            using (Graphics g = comboBox.CreateGraphics())
            {
                for (int idx = 0; idx < comboBox.Items.Count; idx++)
                {
                    // The cast assumes every item is a string, which holds because only strings
                    // are ever added.
                    string s = (string)comboBox.Items[idx];
                    int newWidth = (int)g.MeasureString(s, comboBox.Font).Width;
                    if (newWidth > width)
                        width = newWidth;
                }
            }
            if (width < comboBox.Width)
                width = comboBox.Width;
            comboBox.DropDownWidth = width;
        }

        /// <summary>
        /// The Method, Print and Preview handlers all re-run the same enable rule; the unchecked
        /// button's event also fires, and its handler then sees the new checked state.
        /// </summary>
        private void rbMethod_CheckedChanged(object sender, EventArgs e)
        {
            EnableBrowseReportTemplateIR();
        }

        private void rbPrint_CheckedChanged(object sender, EventArgs e)
        {
            EnableBrowseReportTemplateIR();
        }

        private void rbPreview_CheckedChanged(object sender, EventArgs e)
        {
            EnableBrowseReportTemplateIR();
        }       
    }

}
