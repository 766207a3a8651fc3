/*
 * Shows one list entry per module, grouped by whether it has differences, and docks that module's
 * ModuleDifferencesOverview into the content panel when the entry is selected. The list is built
 * when the dialog is first shown. It is rebuilt whenever a module raises DataUpdated from another
 * thread. A progress form covers each rebuild. An empty or null item set shows a message and
 * closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Agilent.ChemStation.RapidControl.ObveTo.Common;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;

namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    internal class MethodDifferencesDialog : Form
    {
        public MethodDifferencesDialog(string methodName1, string methodName2)
        {
            InitializeComponent();
            
            // Create the groups
            listViewGroupModulesWithDiffIndex = listViewModules.Groups.Add(new ListViewGroup(Resources.STR_MethodDifferencesDialog_ModulesWithDifferences, HorizontalAlignment.Left));
            // Groups.Add returns the new group's position, which is kept so UpdateItems can assign
            // items to the group by index.
            listViewGroupModulesWithoutDiffIndex = listViewModules.Groups.Add(new ListViewGroup(Resources.STR_MethodDifferencesDialog_ModulesWithoutDifferences, HorizontalAlignment.Left));


            // With an empty array, UpdateItems runs when the dialog is shown, reports that there
            // are no differences and closes the dialog at once.
            this.DifferencesItems = new MethodDifferencesModuleInfo[0];

            this.Size = new Size(1024, 768);
        }

        public MethodDifferencesDialog(string methodCompareOption1Title, string methodCompareOption2Title, MethodDifferencesModuleInfo[] items)
        {
            InitializeComponent();

            // Create the groups
            listViewGroupModulesWithDiffIndex = listViewModules.Groups.Add(new ListViewGroup(Resources.STR_MethodDifferencesDialog_ModulesWithDifferences, HorizontalAlignment.Left));
            listViewGroupModulesWithoutDiffIndex = listViewModules.Groups.Add(new ListViewGroup(Resources.STR_MethodDifferencesDialog_ModulesWithoutDifferences, HorizontalAlignment.Left));

            this.DifferencesItems = items;

            foreach (MethodDifferencesModuleInfo differencesItem in this.DifferencesItems)
            {
                // Subscribed here and removed in Dispose, so a module whose data changes later
                // causes the list to be rebuilt while the dialog is alive.
                differencesItem.DataUpdated += new EventHandler(OnModuleDataUpdated);
            }
        }

        public MethodDifferencesModuleInfo[] DifferencesItems { get; set; }

        private int listViewGroupModulesWithDiffIndex;
        private int listViewGroupModulesWithoutDiffIndex;

        private ProgressForm progressUI;

        private System.ComponentModel.IContainer components;
        private Button buttonClose;
        private TableLayoutPanel tableLayoutPanelMain;
        private Panel panel1;
        private Panel panel2;
        private ImageList imageListModules;
        private TableLayoutPanel tableLayoutPanelContent;
        private ListView listViewModules;
        private Panel panelContentHost;

        private void MethodDifferencesDialog_Shown(object sender, EventArgs e)
        {
            this.UpdateItems();
        }

        private delegate void UpdateItemsDelegate();

        private void UpdateItems()
        {
            // Runs itself again on the UI thread and waits for it, because the list view and image
            // list may only be touched there.
            if (this.InvokeRequired)
            {
                this.Invoke(new UpdateItemsDelegate(UpdateItems));
                return;
            }

            listViewModules.Items.Clear();
            // Both are cleared together so image indexes count only the icons added in this pass;
            // for example, the third icon added gets ImageIndex 2, and a module without an icon
            // gets no image index.
            imageListModules.Images.Clear();

            if (DifferencesItems == null || DifferencesItems.Length == 0)
            {
                MessageBox.Show(Resources.STR_MTHDIFF_NoDifferences_Msg);
                Close();
                return;
            }
            SetUIBusy(true, this);
            try
            {
                foreach (MethodDifferencesModuleInfo differencesItem in this.DifferencesItems)
                {
                    ModuleDifferencesOverview control = new ModuleDifferencesOverview(differencesItem);
                    ListViewItem listViewItem = new ListViewItem();
                    if (differencesItem.Module.IsOnline)
                    {
                        listViewItem.Text = String.Format(Resources.STR_MTHDIFF_ModuleItem_Online, differencesItem.ModuleName);
                    }
                    else
                    {
                        listViewItem.Text = String.Format(Resources.STR_MTHDIFF_ModuleItem_Offline, differencesItem.ModuleName);
                    }
                    if (differencesItem.HasDifferences)
                    {
                        listViewItem.Group = listViewModules.Groups[listViewGroupModulesWithDiffIndex];
                    }
                    else
                    {
                        listViewItem.Group = listViewModules.Groups[listViewGroupModulesWithoutDiffIndex];
                    }
                    if (differencesItem.ModuleIcon != null)
                    {
                        imageListModules.Images.Add(differencesItem.ModuleIcon);
                        listViewItem.ImageIndex = imageListModules.Images.Count - 1;
                    }
                    listViewItem.Tag = control;
                    listViewModules.Items.Add(listViewItem);
                }
                // Selecting the first entry raises ItemSelectionChanged, which shows that module's
                // overview. The list cannot be empty here because the empty case returned earlier.
                listViewModules.Items[0].Selected = true;
            }
            finally
            {
                // The finally block closes the progress form even when building an entry throws.
                SetUIBusy(false, this);
            }
        }


        private void OnModuleDataUpdated(object sender, EventArgs e)
        {
            // A rebuild is queued without waiting only when the event comes from another thread;
            // an event raised on the UI thread does not trigger one here.
            if (InvokeRequired)
            {
                BeginInvoke(new UpdateItemsDelegate(UpdateItems));
            }
        }

        /// <summary>
        /// When the user interface is set to busy the screen will be blocked and a progress indicatior will be shown
        /// </summary>
        protected void SetUIBusy(bool busy, IWin32Window owner)
        {
            if (busy)
            {
                // A new modeless form is shown over the owner each time and stays open until
                // SetUIBusy(false) closes and disposes it.
                progressUI = new ProgressForm();
                progressUI.ProgressText = Resources.STR_UPDATE_IN_PROGRESS;
                progressUI.Show(owner);
            }
            else
            {
                if (progressUI != null)
                {
                    progressUI.Close();
                    progressUI.Dispose();
                    progressUI = null;
                }
            }
        }

        private void listViewModules_ItemActivate(object sender, EventArgs e)
        {
        }

        private ListViewItem lastSelectedItem;
        private void listViewModules_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
            {
                // lastSelectedItem survives a rebuild, so the overview control of an entry from an
                // earlier pass is still hidden.
                if (lastSelectedItem != null)
                {
                    Control oldControl = lastSelectedItem.Tag as Control;
                    if (oldControl != null)
                    {
                        oldControl.Visible = false;
                    }
                }
                lastSelectedItem = e.Item;
                Control control = lastSelectedItem.Tag as Control;
                if (control != null)
                {
                    // Each overview control is parented into the host panel on its first
                    // selection; BringToFront lifts it above controls already placed there.
                    control.Parent = panelContentHost;
                    control.Dock = DockStyle.Fill;
                    control.Visible = true;
                    control.BringToFront();
                }
            }
        }

        private void listViewModules_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && DifferencesItems != null)
            {
                foreach (MethodDifferencesModuleInfo differencesItem in this.DifferencesItems)
                {
                    // A new delegate for the same target and method equals the one added in the
                    // constructor, so this removes that subscription.
                    differencesItem.DataUpdated -= new EventHandler(OnModuleDataUpdated);
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MethodDifferencesDialog));
            this.buttonClose = new Button();
            this.tableLayoutPanelMain = new TableLayoutPanel();
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.tableLayoutPanelContent = new TableLayoutPanel();
            this.listViewModules = new ListView();
            this.imageListModules = new ImageList(this.components);
            this.panelContentHost = new Panel();
            this.tableLayoutPanelMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanelContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelMain
            // 
            resources.ApplyResources(this.tableLayoutPanelMain, "tableLayoutPanelMain");
            this.tableLayoutPanelMain.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            // 
            // panel1
            // 
            this.panel1.BackColor = SystemColors.ControlLight;
            this.panel1.Controls.Add(this.buttonClose);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.White;
            this.panel2.Controls.Add(this.tableLayoutPanelContent);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // tableLayoutPanelContent
            // 
            this.tableLayoutPanelContent.BackColor = SystemColors.ControlLightLight;
            resources.ApplyResources(this.tableLayoutPanelContent, "tableLayoutPanelContent");
            this.tableLayoutPanelContent.Controls.Add(this.listViewModules, 0, 0);
            this.tableLayoutPanelContent.Controls.Add(this.panelContentHost, 1, 0);
            this.tableLayoutPanelContent.Name = "tableLayoutPanelContent";
            // 
            // listViewModules
            // 
            this.listViewModules.Activation = ItemActivation.OneClick;
            resources.ApplyResources(this.listViewModules, "listViewModules");
            this.listViewModules.BackColor = SystemColors.ControlLightLight;
            this.listViewModules.BorderStyle = BorderStyle.None;
            this.listViewModules.HeaderStyle = ColumnHeaderStyle.None;
            this.listViewModules.HideSelection = false;
            this.listViewModules.HotTracking = true;
            this.listViewModules.HoverSelection = true;
            this.listViewModules.LargeImageList = this.imageListModules;
            this.listViewModules.MultiSelect = false;
            this.listViewModules.Name = "listViewModules";
            this.listViewModules.SmallImageList = this.imageListModules;
            this.listViewModules.StateImageList = this.imageListModules;
            this.listViewModules.TileSize = new Size(180, 34);
            this.listViewModules.UseCompatibleStateImageBehavior = false;
            this.listViewModules.View = View.SmallIcon;
            this.listViewModules.ItemActivate += new EventHandler(this.listViewModules_ItemActivate);
            this.listViewModules.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.listViewModules_ItemSelectionChanged);
            this.listViewModules.SelectedIndexChanged += new EventHandler(this.listViewModules_SelectedIndexChanged);
            // 
            // imageListModules
            // 
            this.imageListModules.ColorDepth = ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageListModules, "imageListModules");
            this.imageListModules.TransparentColor = Color.Transparent;
            // 
            // panelContentHost
            // 
            resources.ApplyResources(this.panelContentHost, "panelContentHost");
            this.panelContentHost.BackColor = SystemColors.ControlLightLight;
            this.panelContentHost.Name = "panelContentHost";
            // 
            // MethodDifferencesDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ControlLightLight;
            this.CancelButton = this.buttonClose;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.MinimizeBox = false;
            this.Name = "MethodDifferencesDialog";
            this.ShowInTaskbar = false;
            this.Shown += new EventHandler(this.MethodDifferencesDialog_Shown);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanelContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
