/*
 * A WinForms user control that shows the folders under a chosen root directory and lets the user
 * open method directories (folders whose name ends in ".M", in any case) by raising OnOpenItem.
 * Setting RootDirectory rebuilds the tree from scratch, and deeper folders are read lazily, one
 * level at a time, just before a node expands. Every node's Tag holds its full path, and each
 * handler reads that path to tell a method directory, the root and a plain folder apart.
 * Double-click, the context menu and the toolbar drop-down all end in Fire_OnOpenItem, choosing
 * either the method's own config or the external config named through SetExternalConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Drawing;

namespace Agilent.ChemStation.RapidControl.ObveTo.OfflineMethodEditing
{
    public class MethodTreeViewBrowser : UserControl
    {
        /// <summary>
        /// Tells the OnOpenItem listener which configuration to load the method with.
        /// </summary>
        public enum EOpenItemOptions
        {
            UseMethodConfig,
            UseExternalConfig
        }

        /// <summary>
        /// The tree nodes use image index 0 for the root, 1 for plain folders and 2 for method
        /// directories; these three adds follow that same order.
        /// </summary>
        public MethodTreeViewBrowser()
        {
            this.InitializeComponent();

            imageList.Images.Add(ObveTo.Properties.Resources.TreeView_Root16);
            imageList.Images.Add(ObveTo.Properties.Resources.TreeView_Folder16);
            imageList.Images.Add(ObveTo.Properties.Resources.TreeView_Method16);
        }

        public delegate void OpenItemDelegate(string itemPath, EOpenItemOptions openItemOptions);

        /// <summary>
        /// Raised with the full path taken from the chosen node's Tag; nothing happens when no
        /// handler is attached.
        /// </summary>
        public event OpenItemDelegate OnOpenItem;

        /// <summary>
        /// Null until assigned; kept exactly as given and only normalized when IsRootDirectory
        /// compares it.
        /// </summary>
        private string rootDirectory = null;

        /// <summary>
        /// Fills the context-menu item and the toolbar drop-down item with the same text and
        /// tooltip, built from configName. The drop-down item copies the context-menu strings so
        /// the two stay identical. contextMenuStrip1_Opening resets the Visible flag each time the
        /// menu opens.
        /// </summary>
        public void SetExternalConfiguration(string configName)
        {
            loadMethodWithExternalConfigToolStripMenuItem.Visible = true;
            loadMethodWithExternalConfigToolStripMenuItem.ToolTipText = String.Format(Properties.Resources.STR_OfllnMthEdit_Loads_the_method_for_viewing_using_config_FMT, configName);
            loadMethodWithExternalConfigToolStripMenuItem.Text = String.Format(Properties.Resources.STR_OfllnMthEdit_View_with_Config_FMT, configName);

            menuLoadMethodWithExternalConfigToolStripMenuItem.ToolTipText = loadMethodWithExternalConfigToolStripMenuItem.ToolTipText;
            menuLoadMethodWithExternalConfigToolStripMenuItem.Text = loadMethodWithExternalConfigToolStripMenuItem.Text;
        }

        public String RootDirectory
        {
            get { return rootDirectory; }
            // Every assignment, even of the same value, rebuilds the whole tree and collapses any
            // expanded folders.
            set
            {
                rootDirectory = value;
                UpdateRoot();
            }
        }

        /// <summary>
        /// Shows the standard WinForms dialog to select a new root directory to use.
        /// </summary>
        public void BrowseForRootFolder()
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = Properties.Resources.STR_OfllnMthEdit_Please_select_a_directory_containing_ChemStation_method_files;
            // The dialog opens at the current root; cancelling leaves the root and the tree
            // unchanged.
            dlg.SelectedPath = RootDirectory;

            DialogResult result = dlg.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                RootDirectory = dlg.SelectedPath;
            }
        }

        /// <summary>
        /// Builds the tree at once through the RootDirectory setter.
        /// </summary>
        public MethodTreeViewBrowser(string rootDir)
        {
            InitializeComponent();
            RootDirectory = rootDir;
        }

        /// <summary>
        /// The root node shows the full root path as its label. Its children are read here, before
        /// it is expanded.
        /// </summary>
        private void UpdateRoot()
        {
            this.treeView1.Nodes.Clear();
            TreeNode rootNode = new TreeNode(RootDirectory, 0, 0);
            rootNode.Tag = RootDirectory;
            treeView1.Nodes.Add(rootNode);
            UpdateNode(rootNode);
            rootNode.Expand();
        }

        /// <summary>
        /// Replaces a node's children with a fresh listing, which also drops the "DUMMY"
        /// placeholder and any subtree loaded earlier. Nodes without a string Tag are ignored.
        /// </summary>
        private void UpdateNode(TreeNode node)
        {
            if (null != node && null != node.Tag && node.Tag is string)
            {
                try
                {
                    // The listing is built before Clear, so if it throws, the node keeps its old
                    // children and the error is only traced.
                    TreeNode[] newNodes = GetDirectoryNodes(node.Tag as string);

                    node.Nodes.Clear();
                    node.Nodes.AddRange(newNodes);
                }
                catch (Exception ex)
                {
                    Trace.WriteLine("Exception in MethodTreeViewBrowser updating node: " + node.Tag + "=> Details: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Works in two passes over the same listing: plain folders first, then method directories,
        /// each in the order Directory.GetDirectories returns them. For example, children A, B.M
        /// and C come out as A, C, B.M. Method directories never get a placeholder child, so they
        /// show no expand button.
        /// </summary>
        private TreeNode[] GetDirectoryNodes(string rootDir)
        {
            List<TreeNode> nodes = new List<TreeNode>();

            string[] dirs = GetDirectories(rootDir);

            foreach (string v in dirs)
            {
                string name = Path.GetFileName(v);
                bool isMethodDirectory = IsMethodDirectory(v);

                // Each child is listed once more only to learn whether it needs a placeholder, so
                // expanding a folder with n subfolders reads the disk n + 1 times per pass.
                bool hasChildDirectories = GetDirectories(v).Length > 0;

                if (!isMethodDirectory)
                {
                    TreeNode tn = new TreeNode(name, 1, 1);
                    tn.Tag = v;      // set the complete path as the "tag" (meta data) so we can easily access it elsewhere. 
                    
                    if (hasChildDirectories)
                    {
                        // in order to have the "expand" UI feature on the tree node control
                        // we simply add a bogus child node that will be replaced if the directory gets expanded by the user
                        tn.Nodes.Add("DUMMY");
                    }

                    nodes.Add(tn);
                }             
            }

            // Add method directories after normal directories
            foreach (string v in dirs)
            {
                string name = Path.GetFileName(v);
                bool isMethodDirectory = IsMethodDirectory(v);

                bool hasChildDirectories = GetDirectories(v).Length > 0;

                if (isMethodDirectory)
                {
                    TreeNode tn = new TreeNode(name, 2, 2);
                    tn.Tag = v;      // set the complete path as the "tag" (meta data) so we can easily access it elsewhere. 
                    nodes.Add(tn);
                }
            }

            return nodes.ToArray();
        }

        /// <summary>
        /// Never throws. Any failure yields an empty array, so an unreadable or vanished folder
        /// simply shows no children. The three expected I/O errors are swallowed silently and
        /// anything else is traced. DirectoryNotFoundException derives from IOException, so it must
        /// be caught before it.
        /// </summary>
        private static string[] GetDirectories(string path)
        {
            try
            {
                return Directory.GetDirectories(path);
            }
            catch (UnauthorizedAccessException) { }
            catch (DirectoryNotFoundException) { }
            catch (IOException) { }
            catch (Exception ex)
            {
                Trace.TraceError(String.Format("Unexpectd error in GetDirectories('{0}'). Message: {1}", path, ex.Message));
            }

            return new string[0];
        }

        /// <summary>
        /// Compares only the extension of the last path segment, ignoring case: "Run1.M" and
        /// "run1.m" match, while "Run1.MX" and "Run1" (no extension, so "") do not.
        /// </summary>
        private bool IsMethodDirectory(string path)
        {
            string ext = Path.GetExtension(path);

            return (String.Compare(ext, ".M", true) == 0);
        }

        /// <summary>
        /// Both paths are made absolute and lose trailing backslashes before a culture-invariant,
        /// case-insensitive comparison. For example, "C:\Methods\" and "c:\methods" count as equal.
        /// </summary>
        private bool IsRootDirectory(string path)
        {
            string fullPath = Path.GetFullPath(path);
            string fullRootPath = Path.GetFullPath(rootDirectory);

            fullPath = fullPath.TrimEnd(new char[] { '\\' });
            fullRootPath = fullRootPath.TrimEnd(new char[] { '\\' });

            return String.Compare(fullPath, fullRootPath, StringComparison.InvariantCultureIgnoreCase) == 0;
        }

        /// <summary>
        /// This is where lazy loading happens: the placeholder is swapped for the real subfolders
        /// just before the node opens.
        /// </summary>
        private void treeView1_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            UpdateNode(e.Node);
        }

        /// <summary>
        /// The method check comes first, so a root that itself ends in ".M" opens as a method.
        /// Plain folders fall through, and the tree's own double-click behaviour applies.
        /// </summary>
        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (null != e.Node.Tag && e.Node.Tag is string)
            {
                string path = (string)e.Node.Tag;
                if (IsMethodDirectory(path))
                {
                    Fire_OnOpenItem(path, EOpenItemOptions.UseMethodConfig);
                    return;
                }
                
                if (IsRootDirectory(path))
                {
                    BrowseForRootFolder();
                    return;
                }                
              
            }
        }

        private void Fire_OnOpenItem(string itemPath, EOpenItemOptions openItemOptions)
        {
            if (null != OnOpenItem)
            {
                OnOpenItem(itemPath, openItemOptions);
            }
        }

        /// <summary>
        /// Relies on SelectedNode having been set by treeView1_MouseUp before the menu was shown.
        /// </summary>
        private void loadMethodWithExternalConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string methodPath = (string)treeView1.SelectedNode.Tag;
            Fire_OnOpenItem(methodPath, EOpenItemOptions.UseExternalConfig);
        }

        private void loadMethodWithOriginalConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string methodPath = (string)treeView1.SelectedNode.Tag;
            Fire_OnOpenItem(methodPath, EOpenItemOptions.UseMethodConfig);
        }

        /// <summary>
        /// Runs on the node that treeView1_MouseUp just selected. The menu is suppressed for plain
        /// folders; otherwise only the items that fit the node are shown.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string path = (string)treeView1.SelectedNode.Tag;
            bool isMethodDirectory = IsMethodDirectory(path);
            bool isRootDir = IsRootDirectory(path);

            // is neither a method nor the root-dir 
            // => don't show the menu in this case
            if ( !isMethodDirectory && !isRootDir )
            {
                e.Cancel = true;
                return;
            }

            changeRootToolStripMenuItem.Visible = isRootDir;
            loadMethodWithOriginalConfigToolStripMenuItem.Visible = isMethodDirectory;
            loadMethodWithExternalConfigToolStripMenuItem.Visible = isMethodDirectory;

            // Bold marks the default action: change root only when the node is the root and not
            // also a method.
            changeRootToolStripMenuItem.Font = new Font(loadMethodWithOriginalConfigToolStripMenuItem.Font, (isRootDir && !isMethodDirectory) ? FontStyle.Bold : 0);   

            // if change root is the default, select it every time we show the menu, otherwise "Load method original config" is selected
            if (isRootDir && !isMethodDirectory)
            {
                // change root selected

                changeRootToolStripMenuItem.Select();
            }

            // For a method directory, loading with its own config is the bolded default, even if
            // it is also the root.
            loadMethodWithOriginalConfigToolStripMenuItem.Font = new Font(loadMethodWithOriginalConfigToolStripMenuItem.Font, (isMethodDirectory) ? FontStyle.Bold : 0);
                        
            if (isMethodDirectory)
            {
                // load method selected

                loadMethodWithOriginalConfigToolStripMenuItem.Select();
            }
           
        }

        /// <summary>
        /// The node under the cursor is selected first, which also runs AfterSelect, so that the
        /// menu handlers read that node's Tag. Right-clicking empty space clears the selection and
        /// shows no menu.
        /// </summary>
        private void treeView1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                treeView1.SelectedNode = treeView1.GetNodeAt(e.X, e.Y);
                if ( null != treeView1.SelectedNode )
                {
                    contextMenuStrip1.Show(this.treeView1, e.Location);
                }
            }
        }

        private void changeRootToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BrowseForRootFolder();
        }

        private void toolStripButtonChangeRoot_Click(object sender, EventArgs e)
        {
            BrowseForRootFolder();
        }

        /// <summary>
        /// The toolbar drop-down is enabled only for a method directory that is not the root, so
        /// its item handlers always find a method path in SelectedNode.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            bool isMethodDirectory = false;
            bool isRootDir = false;
            
            if (null != e && null != e.Node && null != e.Node.Tag && e.Node.Tag is string)
            {
                // we tagged every tree-node with the path of the corresponding path 
                // => just get the path and use helpful method IsMethodDirectory 
                // to find out whether this path is an e-method with the method directory ending
                string path = (string)e.Node.Tag;
                isMethodDirectory = IsMethodDirectory(path);
                isRootDir = IsRootDirectory(path);
            }

            // drop-down button only active, if it is an e-Method
            toolStripDropDownButton.Enabled = isMethodDirectory && !isRootDir;

        }

        /// <summary>
        /// Same action as the context-menu item, reached from the toolbar drop-down.
        /// </summary>
        private void menuLoadMethodWithOrginalConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string methodPath = (string)treeView1.SelectedNode.Tag;
            Fire_OnOpenItem(methodPath, EOpenItemOptions.UseMethodConfig);
        }

        private void menuLoadMethodWithExternalConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string methodPath = (string)treeView1.SelectedNode.Tag;
            Fire_OnOpenItem(methodPath, EOpenItemOptions.UseExternalConfig);
        }


        #region Code created by VS Designer

        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        /// <summary>
        /// The components container owns imageList and contextMenuStrip1, because both were created
        /// with it. The child controls are disposed by base.Dispose.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MethodTreeViewBrowser));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.changeRootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadMethodWithOriginalConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadMethodWithExternalConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonChangeRoot = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuLoadMethodWithOrginalConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLoadMethodWithExternalConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList, "imageList");
            this.imageList.TransparentColor = System.Drawing.Color.Magenta;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changeRootToolStripMenuItem,
            this.loadMethodWithOriginalConfigToolStripMenuItem,
            this.loadMethodWithExternalConfigToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // changeRootToolStripMenuItem
            // 
            this.changeRootToolStripMenuItem.Image = global::Agilent.ChemStation.RapidControl.ObveTo.Properties.Resources.TreeView_Root16;
            resources.ApplyResources(this.changeRootToolStripMenuItem, "changeRootToolStripMenuItem");
            this.changeRootToolStripMenuItem.Name = "changeRootToolStripMenuItem";
            this.changeRootToolStripMenuItem.Click += new System.EventHandler(this.changeRootToolStripMenuItem_Click);
            // 
            // loadMethodWithOriginalConfigToolStripMenuItem
            // 
            resources.ApplyResources(this.loadMethodWithOriginalConfigToolStripMenuItem, "loadMethodWithOriginalConfigToolStripMenuItem");
            this.loadMethodWithOriginalConfigToolStripMenuItem.Image = global::Agilent.ChemStation.RapidControl.ObveTo.Properties.Resources.TreeView_Method16;
            this.loadMethodWithOriginalConfigToolStripMenuItem.Name = "loadMethodWithOriginalConfigToolStripMenuItem";
            this.loadMethodWithOriginalConfigToolStripMenuItem.Click += new System.EventHandler(this.loadMethodWithOriginalConfigToolStripMenuItem_Click);
            // 
            // loadMethodWithExternalConfigToolStripMenuItem
            // 
            this.loadMethodWithExternalConfigToolStripMenuItem.Image = global::Agilent.ChemStation.RapidControl.ObveTo.Properties.Resources.TreeView_Method16;
            resources.ApplyResources(this.loadMethodWithExternalConfigToolStripMenuItem, "loadMethodWithExternalConfigToolStripMenuItem");
            this.loadMethodWithExternalConfigToolStripMenuItem.Name = "loadMethodWithExternalConfigToolStripMenuItem";
            this.loadMethodWithExternalConfigToolStripMenuItem.Click += new System.EventHandler(this.loadMethodWithExternalConfigToolStripMenuItem_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonChangeRoot,
            this.toolStripDropDownButton});
            resources.ApplyResources(this.toolStrip2, "toolStrip2");
            this.toolStrip2.Name = "toolStrip2";
            // 
            // toolStripButtonChangeRoot
            // 
            this.toolStripButtonChangeRoot.Image = global::Agilent.ChemStation.RapidControl.ObveTo.Properties.Resources.TreeView_Root16;
            resources.ApplyResources(this.toolStripButtonChangeRoot, "toolStripButtonChangeRoot");
            this.toolStripButtonChangeRoot.Name = "toolStripButtonChangeRoot";
            this.toolStripButtonChangeRoot.Click += new System.EventHandler(this.toolStripButtonChangeRoot_Click);
            // 
            // toolStripDropDownButton
            // 
            this.toolStripDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuLoadMethodWithOrginalConfigToolStripMenuItem,
            this.menuLoadMethodWithExternalConfigToolStripMenuItem});
            this.toolStripDropDownButton.Image = global::Agilent.ChemStation.RapidControl.ObveTo.Properties.Resources.TreeView_Method16;
            resources.ApplyResources(this.toolStripDropDownButton, "toolStripDropDownButton");
            this.toolStripDropDownButton.Name = "toolStripDropDownButton";
            // 
            // menuLoadMethodWithOrginalConfigToolStripMenuItem
            // 
            this.menuLoadMethodWithOrginalConfigToolStripMenuItem.Name = "menuLoadMethodWithOrginalConfigToolStripMenuItem";
            resources.ApplyResources(this.menuLoadMethodWithOrginalConfigToolStripMenuItem, "menuLoadMethodWithOrginalConfigToolStripMenuItem");
            this.menuLoadMethodWithOrginalConfigToolStripMenuItem.Click += new System.EventHandler(this.menuLoadMethodWithOrginalConfigToolStripMenuItem_Click);
            // 
            // menuLoadMethodWithExternalConfigToolStripMenuItem
            // 
            this.menuLoadMethodWithExternalConfigToolStripMenuItem.Name = "menuLoadMethodWithExternalConfigToolStripMenuItem";
            resources.ApplyResources(this.menuLoadMethodWithExternalConfigToolStripMenuItem, "menuLoadMethodWithExternalConfigToolStripMenuItem");
            this.menuLoadMethodWithExternalConfigToolStripMenuItem.Click += new System.EventHandler(this.menuLoadMethodWithExternalConfigToolStripMenuItem_Click);
            // 
            // treeView1
            // 
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.ImageList = this.imageList;
            this.treeView1.Name = "treeView1";
            this.treeView1.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeExpand);
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
            this.treeView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseUp);
            // 
            // MethodTreeViewBrowser
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.toolStrip2);
            this.Name = "MethodTreeViewBrowser";
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ImageList imageList;
        /// <summary>
        /// Not assigned as treeView1's ContextMenuStrip; it is shown by hand from treeView1_MouseUp
        /// after the clicked node is selected.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem loadMethodWithOriginalConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadMethodWithExternalConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeRootToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButtonChangeRoot;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton;
        private System.Windows.Forms.ToolStripMenuItem menuLoadMethodWithOrginalConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuLoadMethodWithExternalConfigToolStripMenuItem;

        #endregion
    }
}
