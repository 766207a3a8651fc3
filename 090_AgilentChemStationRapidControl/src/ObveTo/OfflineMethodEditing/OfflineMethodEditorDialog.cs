/*
 * Lets the user browse offline method files in a tree on the left and shows the chosen method in a
 * hosting panel on the right. The constructor roots the tree at the active configuration's method
 * path, and SetExternalInstrumentConfig may supply a second configuration beforehand. When the
 * tree raises OnOpenItem, the handler empties the host and loads an OfflineMethodFile with either
 * the method's own configuration or the external one. It then hosts a PanelLoadedMethod, or a
 * PanelMethodLoadError if any exception occurs. SetUIStatus drives the wait cursor and the status
 * label throughout, and a size handler shows the separate sizing-grip strip unless the window is
 * maximized.
 */
namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing
{
    using Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces;
    using Agilent.ChemStation.RapidControl.Common;
    using Agilent.ChemStation.RapidControl.Configuration;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using Properties;

    /// <summary>
    ///     Dialog to view and edit offline methods.
    /// </summary>
    public class OfflineMethodEditorDialog : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlUserControl;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panelUIHost;
        private MethodTreeViewBrowser methodTreeViewBrowser1;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelButtons;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelActiveMethod;
        private System.Windows.Forms.Panel pnlBottom;
        private PanelInformation panelNoMethodLoaded1;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button buttonHelp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.StatusStrip statusStripSizingGrip;
        /// <summary>
        /// Stays null until SetExternalInstrumentConfig is called; opening an item with
        /// UseExternalConfig before that throws OfflineMethodEditException, which ends in the error
        /// panel.
        /// </summary>
        private InstrumentConfig externalInstrumentConfig;
        /// <summary>
        /// Name handed to the tree browser by SetExternalInstrumentConfig.
        /// </summary>
        private string externalInstrumentConfigName;
 
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here, and only on explicit disposal, not
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OfflineMethodEditorDialog));
            this.pnlUserControl = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.methodTreeViewBrowser1 = new Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing.MethodTreeViewBrowser();
            this.panelUIHost = new System.Windows.Forms.Panel();
            this.panelNoMethodLoaded1 = new Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing.PanelInformation();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.tableLayoutPanelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelActiveMethod = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.statusStripSizingGrip = new System.Windows.Forms.StatusStrip();
            this.pnlUserControl.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panelUIHost.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlUserControl
            // 
            resources.ApplyResources(this.pnlUserControl, "pnlUserControl");
            this.pnlUserControl.BackColor = System.Drawing.SystemColors.Control;
            this.pnlUserControl.Controls.Add(this.splitContainer1);
            this.pnlUserControl.Name = "pnlUserControl";
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.methodTreeViewBrowser1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panelUIHost);
            // 
            // methodTreeViewBrowser1
            // 
            resources.ApplyResources(this.methodTreeViewBrowser1, "methodTreeViewBrowser1");
            this.methodTreeViewBrowser1.Name = "methodTreeViewBrowser1";
            this.methodTreeViewBrowser1.RootDirectory = null;
            this.methodTreeViewBrowser1.OnOpenItem += new Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing.MethodTreeViewBrowser.OpenItemDelegate(this.methodTreeViewBrowser1_OnOpenItem);
            // 
            // panelUIHost
            // 
            this.panelUIHost.Controls.Add(this.panelNoMethodLoaded1);
            resources.ApplyResources(this.panelUIHost, "panelUIHost");
            this.panelUIHost.Name = "panelUIHost";
            // 
            // panelNoMethodLoaded1
            // 
            resources.ApplyResources(this.panelNoMethodLoaded1, "panelNoMethodLoaded1");
            this.panelNoMethodLoaded1.Name = "panelNoMethodLoaded1";
            // 
            // pnlButtons
            // 
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Controls.Add(this.tableLayoutPanelButtons);
            this.pnlButtons.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlButtons.Name = "pnlButtons";
            // 
            // tableLayoutPanelButtons
            // 
            resources.ApplyResources(this.tableLayoutPanelButtons, "tableLayoutPanelButtons");
            this.tableLayoutPanelButtons.Name = "tableLayoutPanelButtons";
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelActiveMethod});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.SizingGrip = false;
            // 
            // toolStripStatusLabelActiveMethod
            // 
            this.toolStripStatusLabelActiveMethod.Name = "toolStripStatusLabelActiveMethod";
            resources.ApplyResources(this.toolStripStatusLabelActiveMethod, "toolStripStatusLabelActiveMethod");
            this.toolStripStatusLabelActiveMethod.Spring = true;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlBottom.Controls.Add(this.statusStrip1);
            this.pnlBottom.Controls.Add(this.pnlButtons);
            this.pnlBottom.Controls.Add(this.panel1);
            this.pnlBottom.Controls.Add(this.panel2);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Controls.Add(this.buttonHelp);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // buttonHelp
            // 
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.statusStripSizingGrip);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // statusStripSizingGrip
            // 
            this.statusStripSizingGrip.BackColor = System.Drawing.SystemColors.ControlLightLight;
            resources.ApplyResources(this.statusStripSizingGrip, "statusStripSizingGrip");
            this.statusStripSizingGrip.Name = "statusStripSizingGrip";
            // 
            // OfflineMethodEditorDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pnlUserControl);
            this.Controls.Add(this.pnlBottom);
            this.MinimizeBox = false;
            this.Name = "OfflineMethodEditorDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeChanged += new System.EventHandler(this.OfflineMethodEditorDialog_SizeChanged);
            this.pnlUserControl.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panelUIHost.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtons.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        ///     Initializes a new instance of the OfflineMethodEditorDialog class.
        /// </summary>
        /// <param name="strTitle">Title to be displayed on the form caption.</param>
        public OfflineMethodEditorDialog(string strTitle)
        {
            // Must run first: it creates the browser and sets its RootDirectory to null, so the
            // root path must be assigned after it.
            this.InitializeComponent();
            this.Text = strTitle;

            // use Method file store of active configuration as root folder
            this.methodTreeViewBrowser1.RootDirectory = AppContext.getInstance().Method.ConfigMethodPath;
        }

        /// <summary>
        ///     Set the instrument configuration to be used for method tree browsing.
        /// </summary>
        /// <param name="instrumentConfig">Instrument configuration.</param>
        /// <param name="configName">Configuration Name.</param>
        public void SetExternalInstrumentConfig(InstrumentConfig instrumentConfig, string configName)
        {
            this.externalInstrumentConfig = instrumentConfig;
            this.externalInstrumentConfigName = configName;

            // The browser receives only the configuration name; the InstrumentConfig itself is
            // kept for the UseExternalConfig branch of the open handler.
            this.methodTreeViewBrowser1.SetExternalConfiguration(this.externalInstrumentConfigName);
        }

        /// <summary>
        ///     Callback method when a tree node was double-clicked, i.e. when specific action is selected.
        /// </summary>
        /// <param name="itemPath">Path of tree node.</param>
        /// <param name="openItemOptions">Requested opening option.</param>
        private void methodTreeViewBrowser1_OnOpenItem(string itemPath, MethodTreeViewBrowser.EOpenItemOptions openItemOptions)
        {
            try
            {
                // Shows the wait cursor and loading text before any work, and pumps messages so
                // they appear at once.
                this.SetUIStatus(true, Resources.STR_OfflMthEdit_Loading_Method_Status);
                // Disposes the previously shown method or error panel, so the host holds only the
                // panel added below.
                this.CleanUpHostedControls();

                // Lets the emptied host repaint before the load runs on the UI thread.
                Application.DoEvents();

                OfflineMethodFile method = new OfflineMethodFile();

                // UseMethodConfig loads the file with its own stored configuration;
                // UseExternalConfig loads it against the configuration set through
                // SetExternalInstrumentConfig.
                if (openItemOptions == MethodTreeViewBrowser.EOpenItemOptions.UseMethodConfig)
                {
                    method.LoadMethod(itemPath);
                }
                else if (openItemOptions == MethodTreeViewBrowser.EOpenItemOptions.UseExternalConfig)
                {
                    if (this.externalInstrumentConfig == null)
                    {
                        throw new OfflineMethodEditException(Resources.STR_OfflMthEdit_Loading_Method_Status_External_configuration_is_not_available_Error);
                    }

                    method.LoadMethod(itemPath, this.externalInstrumentConfig);
                }
                else
                {
                    // Any other option lands in the catch block as a
                    // non-OfflineMethodEditException, so the user sees only the generic
                    // unexpected-error text.
                    throw new InvalidEnumArgumentException("Cannot handle option: " + openItemOptions);
                }

                // add method panel
                PanelLoadedMethod panel = new PanelLoadedMethod();
                // The panel is initialized with the loaded method before it is docked and added to
                // the host.
                panel.Initialize(method);
                panel.Dock = DockStyle.Fill;
                this.panelUIHost.Controls.Add(panel);

                // The status reads the loaded-method prefix followed directly by the item path.
                this.SetUIStatus(false, Resources.STR_OfflMthEdit_Loaded_Method_Status + itemPath);
            }
            catch (Exception e)
            {
                PanelMethodLoadError error = new PanelMethodLoadError();

                // Only OfflineMethodEditException messages reach the user, both in the error panel
                // and in the status text; every other exception is shown as the generic message,
                // and its details go only to the trace.
                if (e is OfflineMethodEditException)
                {
                    error.Error = e.Message;
                    this.SetUIStatus(false, string.Format(Resources.STR_OfflMthEdit_Loaded_Method_Error_Status, e.Message));
                }
                else
                {
                    error.Error = Resources.STR_OfflMthEdit_Unexpected_error_occurred;
                    this.SetUIStatus(false, Resources.STR_OfflMthEdit_Unexpected_error_occurred);
                }

                error.Dock = DockStyle.Fill;
                this.panelUIHost.Controls.Add(error);

                // Both kinds of failure are traced with the full exception and stack trace.
                Trace.TraceError(string.Format("OfflineMethodEditor Exception: {0} => CALLSTACK: {1}", e, e.StackTrace));
            }
        }

        /// <summary>
        ///     Remove and dispose all controls hosted in the panel.
        /// </summary>
        protected void CleanUpHostedControls()
        {
            // Each hosted control is disposed on its own; a failure is traced and the loop goes on
            // with the next one.
            foreach (Control control in this.panelUIHost.Controls)
            {
                try
                {
                    // Null or already disposed entries are skipped rather than disposed twice.
                    if ((control == null) || control.IsDisposed)
                    {
                        continue;
                    }

                    // dispose method panel
                    control.Dispose();
                }
                catch (Exception e)
                {
                    Trace.TraceError(string.Format("Exception: {0} => CALLSTACK: {1}", e, e.StackTrace));
                }
            }

            // Clearing afterwards removes whatever entries remain, leaving the host empty for the
            // next panel.
            this.panelUIHost.Controls.Clear();
        }

        /// <summary>
        ///     Sets UI tatus.
        /// </summary>
        /// <param name="busy">Busy enabled/disabled.</param>
        /// <param name="text">Status text.</param>
        protected void SetUIStatus(bool busy, string text)
        {
            if (busy)
            {
                Cursor.Current = Cursors.WaitCursor;
            }
            else
            {
                Cursor.Current = Cursors.Default;
            }

            // A null text keeps the current status while the cursor is still updated.
            if (text != null)
            {
                this.toolStripStatusLabelActiveMethod.Text = text;
            }

            // Pumps pending messages so the cursor and label change show while the caller keeps
            // the UI thread busy.
            Application.DoEvents();
        }

        /// <summary>
        ///     Callback method so select another root folder.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void toolStripButtonChangeRoot_Click(object sender, EventArgs e)
        {
            // browse for root folder
            this.methodTreeViewBrowser1.BrowseForRootFolder();
        }

        /// <summary>
        ///     Callback method to handle help button click.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void toolStripButtonHelp_Click(object sender, EventArgs e)
        {
            // Help is delegated to the first hosted control that derives from RCUserControlBase,
            // and the method returns right after it.
            foreach (Control control in this.panelUIHost.Controls)
            {
                if (control is RCUserControlBase)
                {
                    ((RCUserControlBase)control).ShowHelp();
                    return;
                }
            }

            // Reached only when no hosted control can show help, for example while the host is
            // empty.
            MessageBox.Show(Resources.STR_OfflMthEdit_HelpNotAvailable_Error);
        }

        /// <summary>
        /// Callback method for help button click.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Opens the application help with a fixed topic id, whatever the host currently shows.
            AppContext.getInstance().ShowHelp(7004);
        }

        /// <summary>
        /// Hides the sizing grip while the dialog is maximized and shows it otherwise.
        /// </summary>
        /// <param name="sender">Event sender.</param>
        /// <param name="e">Event arguments.</param>
        private void OfflineMethodEditorDialog_SizeChanged(object sender, EventArgs e)
        {
            // The status strip in pnlBottom has its own grip turned off, so statusStripSizingGrip
            // is the only grip; it is hidden while maximized.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.statusStripSizingGrip.Visible = false;
            }
            else if((this.WindowState == FormWindowState.Normal) || (this.WindowState == FormWindowState.Minimized))
            {
                // Restoring to Normal shows the grip again; Minimized also sets it visible.
                this.statusStripSizingGrip.Visible = true;
            }
        }
    }
}
