/*
 * Shows the rows of the PartialSequence table, held in the "_partialsequence" register, in a list
 * view so the user can choose which lines of a partial sequence to run, then writes that choice
 * back into the table's "Sel" column. The constructor loads every table row into a list item in
 * table order, tags each item with a PartialSequenceLineInfo, and marks rows whose data folder
 * already holds files. It also reads the base folder, instrument name and product type from CP
 * variables. The selection combo and mouse clicks only change which items are selected. Run and
 * Print both call SetSelections so the table matches the list before the result is used, while
 * Cancel clears "_SeqX_PartSeqPath$".
 */
#define CODE_ANALYSIS

using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.Util.CpProxyLib;
using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Agilent.ChemStation.Util.WinSDKLib;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.UI.ImageResourcesLib;
using System.IO;
using Agilent.ChemStation.UI.SynchronizeContainerElements;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.ComponentModel;

namespace Agilent.ChemStation.UI.Dialogs
{
    public class DlgPartialSequence : Form
    {
        /// <summary>
        /// Order must match the cbSelection items added in InitializeComponent, because the combo's
        /// SelectedIndex is cast straight to this enum: index 0 is SelectEmpty and index 5 is
        /// SelectBack.
        /// </summary>
        enum Selections { SelectEmpty, SelectNone, SelectAll, SelectRemaining, SelectFront, SelectBack };
        /// <summary>
        /// Folder read from "_SeqX_PartSeqCompletePath$", used both to test for existing data
        /// folders and as the export path for the method update dialog; empty when the variable is
        /// unset.
        /// </summary>
        private String mBasepath = "";
        internal HpCore mHpcore;
        /// <summary>
        /// Index into the small image list, where the only image is added at position 0, so an item
        /// showing it has a data folder with files.
        /// </summary>
        internal const int mColExist = 0;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainerAll;
        private System.Windows.Forms.SplitContainer splitContainerLower;
        private System.Windows.Forms.Label lbHeader;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btHelp;
        private System.Windows.Forms.Button btPrint;
        private System.Windows.Forms.Button btRunSequence;
        private System.Windows.Forms.ListView lvSequence;
        private System.Windows.Forms.ColumnHeader colHRun;
        private System.Windows.Forms.ColumnHeader colHLocation;
        private System.Windows.Forms.ColumnHeader colHMethod;
        private System.Windows.Forms.ColumnHeader colHDataFile;
        private System.Windows.Forms.ColumnHeader colHSeqTbl;
        private System.Windows.Forms.ColumnHeader colHCalib;
        private System.Windows.Forms.ColumnHeader colHSampleName;
        private System.Windows.Forms.ColumnHeader colHExists;
        private System.Windows.Forms.ComboBox cbSelection;
        private System.Windows.Forms.Button btUpdateMethods;
        private System.Windows.Forms.CheckBox cbUpdateMethods;
        private System.Windows.Forms.GroupBox groupBox1;

        /// <summary>
        /// enablemethodupdate decides whether the method update button and check box can be used;
        /// everything else comes from the register table and CP variables.
        /// </summary>
        public DlgPartialSequence(bool enablemethodupdate)
        {
            InitializeComponent();
            ReadPartialSequenceTable(enablemethodupdate);
        }

        /// <summary>
        /// Read partial sequence and importfile names from the PartialSequence table.
        /// Output folder and SeqTbl type is read from cp context.
        /// </summary>
        private void ReadPartialSequenceTable(bool enablemethodupdate)
        {
            bool readonlylvitem = false;

            // A single 16x16 icon is loaded, with magenta drawn as transparent; items get it only
            // when their data folder has files.
            System.Windows.Forms.ImageList smallImageList = new System.Windows.Forms.ImageList();
            smallImageList.ImageSize = new Size(16, 16);
            smallImageList.TransparentColor = Color.Magenta;
            smallImageList.Images.Add(ImageResources.GetBitmap("TreeView_SingleRun16"));
            lvSequence.SmallImageList = smallImageList;

            mHpcore = HpCore.getInstance();
            RegLib reglib = new RegLib(mHpcore.hRegLibId);
            Reg reg = reglib.reg("_partialsequence");
            Tab tab = reg[1].tab("PartialSequence");
            // Kept by table position so the second pass can rebuild each row's data folder path;
            // table rows are 1-based, this array and the list items are 0-based.
            string[] importnames = new string[tab.Rows];
            for (int i = 1; i <= tab.Rows; i++)
            {
                int run = (short)tab[i, "Run"];
                string seqtab = (string)tab[i, "SeqTab"];
                // Sequence tables whose name starts with "B" count as back, all others as front;
                // the 0 or 1 here is passed on to location rendering and the line info.
                int isback = 0;
                if (seqtab.StartsWith("B", StringComparison.OrdinalIgnoreCase))
                {
                    isback = 1;
                }

                string vialstring = RenderLocationOrVialString(Convert.ToInt32(tab[i, "Vial"], CultureInfo.InvariantCulture), isback, IntPtr.Zero);

                string method = (string)tab[i, "Method"];
                string importname = (string)tab[i, "DataFile"];
                string calibinfo = (string)tab[i, "CalibInfo"];
                string samplename = (string)tab[i, "SampleName"];

                importnames[i - 1] = importname;
                // Subitem order must match the column order set in InitializeComponent: the empty
                // first text sits under the exists column, and SetSelections reads the run number
                // from subitem 3.
                ListViewItem lvitem = new ListViewItem("");
                lvitem.SubItems.Add(samplename);
                lvitem.SubItems.Add(importname);
                lvitem.SubItems.Add(run.ToString(CultureInfo.InvariantCulture));
                lvitem.SubItems.Add(vialstring);
                lvitem.SubItems.Add(method);
                lvitem.SubItems.Add(seqtab);
                lvitem.SubItems.Add(calibinfo);

                this.lvSequence.Items.Add(lvitem);

                PartialSequenceLineInfo partialsequencelineinfo = new PartialSequenceLineInfo(false, seqtab, isback);
                lvitem.Tag = partialsequencelineinfo;

                // Any calibration info containing "BR" switches the whole dialog into review mode
                // below, not just this row.
                if (calibinfo.Contains("BR"))
                    readonlylvitem = true;
            }
            this.btUpdateMethods.Enabled = false;
            this.cbUpdateMethods.Enabled = false;
            // The CP proxy is used for every variable read below, so it is created before the base
            // path lookup.
            CpProxy cpapi = new CpProxy(CpProxy.GetCpHandle(this.mHpcore.hwndChemTop, "CP2"));
            if (enablemethodupdate)
            {
                this.btUpdateMethods.Enabled = true;
                this.cbUpdateMethods.Enabled = true;
            }
            this.mBasepath = "";
            cpapi.GetVarString("_SeqX_PartSeqCompletePath$", ref mBasepath);

            if (!string.IsNullOrEmpty(mBasepath))
            {
                for (int i = 1; i <= tab.Rows; i++)
                {
                    // Example: base "C:\Data\Seq1" and data file name "Sample01" give
                    // "C:\Data\Seq1\Sample01.d"; Path.Combine adds the separator only when the
                    // base lacks one.
                    string datafolder = Path.Combine(mBasepath, importnames[i - 1]) + ".d";
                    if (Directory.Exists(datafolder))
                    {
                        string[] rasfiles = System.IO.Directory.GetFiles(datafolder);
                        // Only files directly in the folder are counted, so an empty folder, or
                        // one holding only subfolders, is treated as not yet run.
                        if (rasfiles.Length > 0)
                        {
                            this.lvSequence.Items[i - 1].ImageIndex = mColExist;
                            PartialSequenceLineInfo lineinfo = (PartialSequenceLineInfo)this.lvSequence.Items[i - 1].Tag;
                            lineinfo.DirExists = true;
                            // Writing the tag back keeps the DirExists change even if
                            // PartialSequenceLineInfo is a value type.
                            this.lvSequence.Items[i - 1].Tag = lineinfo;
                        }
                    }
                }
            }
            string instrdisp = "";
            cpapi.GetVarString("_instname$", ref instrdisp);
            // The instrument name is appended to the window title set from resources.
            this.Text += instrdisp;

            if (readonlylvitem)
            {
                // Review mode: the header text changes and both the selection combo and the Run
                // button are disabled, so no run can be started from here.
                this.lbHeader.Text = Agilent.ChemStation.UI.Dialogs.Properties.Resources.resTextPartialReview;
                cbSelection.Enabled = false;
                btRunSequence.Enabled = false;
            }
            string producttype = "";
            cpapi.GetVarString("_ProductType$", ref producttype);
            if (string.Compare(producttype, "GC", StringComparison.OrdinalIgnoreCase) != 0)
            {
                // For any product type other than GC, the front and back selections are removed.
                // Index 5 is removed before index 4 so the second index still points at the
                // intended item.
                cbSelection.Items.RemoveAt(5);
                cbSelection.Items.RemoveAt(4);
            }
        }

        /// <summary>
        /// Copies the list selection into the table's "Sel" column: every row is reset to 0, then
        /// each selected item's row is found by matching its run number and its Injector value
        /// against the "Run" and "Inj" columns.
        /// </summary>
        private void SetSelections()
        {
            int startrow = 0;
            this.mHpcore = HpCore.getInstance();
            RegLib reglib = new RegLib(mHpcore.hRegLibId);
            Reg reg = reglib.reg("_partialsequence");
            Tab tab = reg[1].tab("PartialSequence");

            for (int i = 1; i <= tab.Rows; i++)
            {
                tab[i, "Sel"] = (short)0;
            }

            for (int j = 0; j < lvSequence.SelectedItems.Count; j++)
            {
                int run = Convert.ToInt32(lvSequence.SelectedItems[j].SubItems[3].Text, CultureInfo.InvariantCulture);
                // The search resumes after the last matched row, so selected items are expected in
                // table order. For example, with runs 2 and 5 selected, run 2 matches row 2, so
                // the search for run 5 starts at row 3; an item with no match leaves startrow
                // unchanged.
                int row = startrow + 1;
                bool sellinefound = false;
                while (row <= tab.Rows && !sellinefound)
                {
                    PartialSequenceLineInfo lineinfo = (PartialSequenceLineInfo)this.lvSequence.SelectedItems[j].Tag;
                    if ((short)tab[row, "Run"] == run && (short)tab[row, "Inj"] == lineinfo.Injector)
                    {
                        sellinefound = true;
                        startrow = row;
                        tab[row, "Sel"] = (short)1;
                    }
                    row++;
                }
            }
        }

        [SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands")]
        private static string RenderLocationOrVialString(int locNumber, int seqTab, IntPtr lpVialString)
        {
            bool myframe = false;
            string valueStr = "";

            // When no buffer is passed, a 300-byte buffer is allocated here and freed before
            // returning, so callers passing IntPtr.Zero own nothing afterwards.
            if (lpVialString == System.IntPtr.Zero)
            {
                myframe = true;
                lpVialString = Marshal.AllocHGlobal(300);
            }

            if (locNumber != -1)
            {
                // The renderer takes seqTab minus one, so front (0) is passed as -1 and back (1)
                // as 0, with a buffer length of 100.
                if (NativeMethods.RenderExtendedLocationExtern(seqTab - 1, locNumber, lpVialString, 100))
                {
                    valueStr = Marshal.PtrToStringUni(lpVialString);
                }
                else
                {
                    valueStr = locNumber.ToString(CultureInfo.InvariantCulture);
                }
            }

            if (myframe) Marshal.FreeHGlobal(lpVialString);

            return (valueStr);
        }

        private static void OnHelpRequested()
        {
            HpCore hpcore = HpCore.getInstance();
            NativeMethods.VwmCallHelpSystemContext(hpcore.hwndChemTop, 1150);
        }

        void btCancel_Click(object sender, EventArgs e)
        {
            // Clearing "_SeqX_PartSeqPath$" on cancel tells the CP side no partial sequence was
            // chosen; the button's DialogResult is already Cancel.
            CpProxy cpapicontrol = new CpProxy(CpProxy.GetCpHandle(this.mHpcore.hwndChemTop, "CP2"));
            cpapicontrol.SetVarString("_SeqX_PartSeqPath$", "");
            this.Close();
        }

        void btRunSequence_Click(object sender, EventArgs e)
        {
            CpProxy cpapicontrol = new CpProxy(CpProxy.GetCpHandle(this.mHpcore.hwndChemTop, "CP2"));
            // An empty selection is handled like Cancel, so the path is cleared and the table's
            // "Sel" column is left unchanged.
            if (this.lvSequence.SelectedItems.Count == 0)
            {
                cpapicontrol.SetVarString("_SeqX_PartSeqPath$", "");
                this.DialogResult = DialogResult.Cancel;                
            }
            else
            {
                if (cbUpdateMethods.Checked)
                {
                    // The flag is only ever set to 1 here; when the box is unchecked, whatever
                    // value the variable already holds is kept.
                    cpapicontrol.SetVarNumber("PartialUpdateContainerMethods", 1.0);
                }
                // Selections must reach the table before the dialog closes with OK, since the
                // caller sees only the table.
                this.SetSelections();
                this.DialogResult = DialogResult.OK;
            }
            this.Close();
        }

        void btHelp_Click(object sender, EventArgs e)
        {
            OnHelpRequested();
        }

        void btPrint_Click(object sender, EventArgs e)
        {
            // The table is updated first so the print command works from the current list
            // selection.
            SetSelections();
            using (CpProxy cpaccess = new CpProxy())
            {
                // The form is disabled while the CP command runs, so its controls take no clicks
                // during the print.
                this.Enabled = false;
                cpaccess.Execute("PrintPartialSequence", false);
                this.Enabled = true;
            }
        }

        /// <summary>
        /// The five selection helpers set both Checked and Selected on each item. Selected is what
        /// SetSelections reads, so Checked is only visual.
        /// </summary>
        private void SelectAll()
        {
            for (int i = 0; i < this.lvSequence.Items.Count; i++)
            {
                this.lvSequence.Items[i].Checked = true;
                this.lvSequence.Items[i].Selected = true;
            }
        }

        private void SelectNone()
        {
            for (int i = 0; i < this.lvSequence.Items.Count; i++)
            {
                this.lvSequence.Items[i].Checked = false;
                this.lvSequence.Items[i].Selected = false;
            }
        }

        /// <summary>
        /// Remaining means rows whose data folder was not found with files when the dialog opened;
        /// rows with data are deselected.
        /// </summary>
        private void SelectRemaining()
        {
            for (int i = 0; i < this.lvSequence.Items.Count; i++)
            {
                PartialSequenceLineInfo lineinfo = (PartialSequenceLineInfo)this.lvSequence.Items[i].Tag;
                if (!lineinfo.DirExists)
                {
                    this.lvSequence.Items[i].Checked = true;
                    this.lvSequence.Items[i].Selected = true;
                }
                else
                {
                    this.lvSequence.Items[i].Checked = false;
                    this.lvSequence.Items[i].Selected = false;
                }
            }
        }

        /// <summary>
        /// Front and back selection test the first letter of the sequence table name, ignoring
        /// case; back uses the same "B" rule as the constructor.
        /// </summary>
        private void SelectFront()
        {
            for (int i = 0; i < this.lvSequence.Items.Count; i++)
            {
                PartialSequenceLineInfo lineinfo = (PartialSequenceLineInfo)this.lvSequence.Items[i].Tag;
                if (lineinfo.SeqTab.StartsWith("F", StringComparison.OrdinalIgnoreCase))
                {
                    this.lvSequence.Items[i].Checked = true;
                    this.lvSequence.Items[i].Selected = true;
                }
                else
                {
                    this.lvSequence.Items[i].Checked = false;
                    this.lvSequence.Items[i].Selected = false;
                }
            }
        }

        private void SelectBack()
        {
            for (int i = 0; i < this.lvSequence.Items.Count; i++)
            {
                PartialSequenceLineInfo lineinfo = (PartialSequenceLineInfo)this.lvSequence.Items[i].Tag;
                if (lineinfo.SeqTab.StartsWith("B", StringComparison.OrdinalIgnoreCase))
                {
                    this.lvSequence.Items[i].Checked = true;
                    this.lvSequence.Items[i].Selected = true;
                }
                else
                {
                    this.lvSequence.Items[i].Checked = false;
                    this.lvSequence.Items[i].Selected = false;
                }
            }
        }

        private void cbSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            Selections selection = (Selections)this.cbSelection.SelectedIndex;

            // SelectEmpty has no case, so choosing it changes nothing; either way, focus returns
            // to the list.
            switch (selection)
            {
                case Selections.SelectNone:
                    {
                        SelectNone();
                        break;
                    }
                case Selections.SelectAll:
                    {
                        SelectAll();
                        break;
                    }
                case Selections.SelectRemaining:
                    {
                        SelectRemaining();
                        break;
                    }
                case Selections.SelectFront:
                    {
                        SelectFront();
                        break;
                    }
                case Selections.SelectBack:
                    {
                        SelectBack();
                        break;
                    }
            }
            lvSequence.Focus();
        }

        private void lvSequence_MouseClick(object sender, MouseEventArgs e)
        {
            // Any click in the list resets the combo to the empty entry, so it no longer shows a
            // preset once the user changes the selection by hand. This also raises
            // SelectedIndexChanged, which leaves the selection alone for SelectEmpty.
            this.cbSelection.SelectedIndex = (int)Selections.SelectEmpty;
        }

        private void btUpdateMethods_Click(object sender, EventArgs e)
        {
            // Only one trailing backslash is removed before the path is given to the container
            // dialog, so "C:\Data\Seq1\" becomes "C:\Data\Seq1".
            if (this.mBasepath.EndsWith("\\"))
            {
                this.mBasepath = this.mBasepath.Substring(0, this.mBasepath.Length - 1);
            }
            List<string> exportelementpath = new List<String>();
            List<string> fromtolist = new List<String>();
            exportelementpath.Add(this.mBasepath);
            int contexttype = (int)ContextType.MethodTarget;
            // The dialog opens in method target context, with the base folder as its only export
            // element path and an empty from/to list.
            DialogContainerElements contdlg = new DialogContainerElements((ElementType)contexttype, ContextType.MethodTarget, fromtolist, exportelementpath, null);
            if (contdlg.ShowDialog(this) == DialogResult.OK)
            {
                String selectedelement = contdlg.selectedElement;
            }
        }

        /// <summary>
        /// Disposes designer components only on an explicit dispose; the base form handles its own
        /// controls.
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
        /// Designer layout. cbSelection's six items must stay in the Selections enum order, and the
        /// Run and Cancel buttons are the form's Accept and Cancel buttons, so Enter and Esc reach
        /// the same handlers as clicks.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgPartialSequence));
            this.splitContainerLower = new System.Windows.Forms.SplitContainer();
            this.lvSequence = new System.Windows.Forms.ListView();
            this.colHExists = new System.Windows.Forms.ColumnHeader();
            this.colHSampleName = new System.Windows.Forms.ColumnHeader();
            this.colHDataFile = new System.Windows.Forms.ColumnHeader();
            this.colHRun = new System.Windows.Forms.ColumnHeader();
            this.colHLocation = new System.Windows.Forms.ColumnHeader();
            this.colHMethod = new System.Windows.Forms.ColumnHeader();
            this.colHSeqTbl = new System.Windows.Forms.ColumnHeader();
            this.colHCalib = new System.Windows.Forms.ColumnHeader();
            this.btRunSequence = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.btHelp = new System.Windows.Forms.Button();
            this.btPrint = new System.Windows.Forms.Button();
            this.cbUpdateMethods = new System.Windows.Forms.CheckBox();
            this.btUpdateMethods = new System.Windows.Forms.Button();
            this.splitContainerAll = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbSelection = new System.Windows.Forms.ComboBox();
            this.lbHeader = new System.Windows.Forms.Label();
            this.splitContainerLower.Panel1.SuspendLayout();
            this.splitContainerLower.Panel2.SuspendLayout();
            this.splitContainerLower.SuspendLayout();
            this.splitContainerAll.Panel1.SuspendLayout();
            this.splitContainerAll.Panel2.SuspendLayout();
            this.splitContainerAll.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerLower
            // 
            resources.ApplyResources(this.splitContainerLower, "splitContainerLower");
            this.splitContainerLower.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerLower.Name = "splitContainerLower";
            // 
            // splitContainerLower.Panel1
            // 
            this.splitContainerLower.Panel1.Controls.Add(this.lvSequence);
            resources.ApplyResources(this.splitContainerLower.Panel1, "splitContainerLower.Panel1");
            // 
            // splitContainerLower.Panel2
            // 
            this.splitContainerLower.Panel2.Controls.Add(this.btRunSequence);
            this.splitContainerLower.Panel2.Controls.Add(this.btCancel);
            this.splitContainerLower.Panel2.Controls.Add(this.btHelp);
            this.splitContainerLower.Panel2.Controls.Add(this.btPrint);
            // 
            // lvSequence
            // 
            this.lvSequence.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colHExists,
            this.colHSampleName,
            this.colHDataFile,
            this.colHRun,
            this.colHLocation,
            this.colHMethod,
            this.colHSeqTbl,
            this.colHCalib});
            resources.ApplyResources(this.lvSequence, "lvSequence");
            this.lvSequence.FullRowSelect = true;
            this.lvSequence.GridLines = true;
            this.lvSequence.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvSequence.HideSelection = false;
            this.lvSequence.Name = "lvSequence";
            this.lvSequence.UseCompatibleStateImageBehavior = false;
            this.lvSequence.View = System.Windows.Forms.View.Details;
            this.lvSequence.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvSequence_MouseClick);
            // 
            // colHExists
            // 
            resources.ApplyResources(this.colHExists, "colHExists");
            // 
            // colHSampleName
            // 
            resources.ApplyResources(this.colHSampleName, "colHSampleName");
            // 
            // colHDataFile
            // 
            resources.ApplyResources(this.colHDataFile, "colHDataFile");
            // 
            // colHRun
            // 
            resources.ApplyResources(this.colHRun, "colHRun");
            // 
            // colHLocation
            // 
            resources.ApplyResources(this.colHLocation, "colHLocation");
            // 
            // colHMethod
            // 
            resources.ApplyResources(this.colHMethod, "colHMethod");
            // 
            // colHSeqTbl
            // 
            resources.ApplyResources(this.colHSeqTbl, "colHSeqTbl");
            // 
            // colHCalib
            // 
            resources.ApplyResources(this.colHCalib, "colHCalib");
            // 
            // btRunSequence
            // 
            resources.ApplyResources(this.btRunSequence, "btRunSequence");
            this.btRunSequence.Name = "btRunSequence";
            this.btRunSequence.UseVisualStyleBackColor = true;
            this.btRunSequence.Click += new System.EventHandler(this.btRunSequence_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btCancel, "btCancel");
            this.btCancel.Name = "btCancel";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btHelp
            // 
            resources.ApplyResources(this.btHelp, "btHelp");
            this.btHelp.Name = "btHelp";
            this.btHelp.UseVisualStyleBackColor = true;
            this.btHelp.Click += new System.EventHandler(this.btHelp_Click);
            // 
            // btPrint
            // 
            resources.ApplyResources(this.btPrint, "btPrint");
            this.btPrint.Name = "btPrint";
            this.btPrint.UseVisualStyleBackColor = true;
            this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
            // 
            // cbUpdateMethods
            // 
            resources.ApplyResources(this.cbUpdateMethods, "cbUpdateMethods");
            this.cbUpdateMethods.Name = "cbUpdateMethods";
            this.cbUpdateMethods.UseVisualStyleBackColor = true;
            // 
            // btUpdateMethods
            // 
            resources.ApplyResources(this.btUpdateMethods, "btUpdateMethods");
            this.btUpdateMethods.Name = "btUpdateMethods";
            this.btUpdateMethods.UseVisualStyleBackColor = true;
            this.btUpdateMethods.Click += new System.EventHandler(this.btUpdateMethods_Click);
            // 
            // splitContainerAll
            // 
            resources.ApplyResources(this.splitContainerAll, "splitContainerAll");
            this.splitContainerAll.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerAll.Name = "splitContainerAll";
            // 
            // splitContainerAll.Panel1
            // 
            this.splitContainerAll.Panel1.Controls.Add(this.groupBox1);
            this.splitContainerAll.Panel1.Controls.Add(this.cbSelection);
            this.splitContainerAll.Panel1.Controls.Add(this.lbHeader);
            // 
            // splitContainerAll.Panel2
            // 
            this.splitContainerAll.Panel2.Controls.Add(this.splitContainerLower);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbUpdateMethods);
            this.groupBox1.Controls.Add(this.btUpdateMethods);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cbSelection
            // 
            this.cbSelection.FormattingEnabled = true;
            this.cbSelection.Items.AddRange(new object[] {
            resources.GetString("cbSelection.Items"),
            resources.GetString("cbSelection.Items1"),
            resources.GetString("cbSelection.Items2"),
            resources.GetString("cbSelection.Items3"),
            resources.GetString("cbSelection.Items4"),
            resources.GetString("cbSelection.Items5")});
            resources.ApplyResources(this.cbSelection, "cbSelection");
            this.cbSelection.Name = "cbSelection";
            this.cbSelection.SelectedIndexChanged += new System.EventHandler(this.cbSelection_SelectedIndexChanged);
            // 
            // lbHeader
            // 
            resources.ApplyResources(this.lbHeader, "lbHeader");
            this.lbHeader.Name = "lbHeader";
            // 
            // DlgPartialSequence
            // 
            this.AcceptButton = this.btRunSequence;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.Controls.Add(this.splitContainerAll);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgPartialSequence";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.splitContainerLower.Panel1.ResumeLayout(false);
            this.splitContainerLower.Panel2.ResumeLayout(false);
            this.splitContainerLower.ResumeLayout(false);
            this.splitContainerAll.Panel1.ResumeLayout(false);
            this.splitContainerAll.Panel1.PerformLayout();
            this.splitContainerAll.Panel2.ResumeLayout(false);
            this.splitContainerAll.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
