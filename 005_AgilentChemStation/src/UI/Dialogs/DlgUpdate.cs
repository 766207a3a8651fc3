/*
 * Lists the version-controlled items found under one or more folders and lets the user update the
 * chosen ones from the repository. The constructor labels the dialog by item type and disables OK.
 * On load, a worker thread scans each '|'-separated root, queries the services for every attached
 * item, and adds rows to a DataTable that is bound to the grid. Progress and row additions are
 * passed to the dialog's thread. When collection ends, OK is enabled. Selection lives in the
 * Selected column and is mirrored to the grid's row highlight in both directions. OK calls Update
 * for each selected item that is still attached.
 */
using Agilent.Diagnostics;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.UI.Dialogs.Properties;
using Agilent.ChemStation.UI.ImageResourcesLib;
using Agilent.ChemStation.Facades;

using Agilent.ClientServices.Storage;

namespace Agilent.ChemStation.UI.Dialogs
{
  /// <summary>
  /// Dialog for updating methods
  /// </summary>
  public class DlgUpdate : Form
  {
    /// <summary>
    /// Stays null when no "EcmServices" provider is registered; then collection adds no rows and OK
    /// updates nothing.
    /// </summary>
    private IVcsService mVcsService;
    private IVcsFacade mVcsFacade;
    /// <summary>
    /// One or more root folders joined by '|'; each root is searched recursively.
    /// </summary>
    private string mPaths;
    private UpdateTypes mUt;
    /// <summary>
    /// Compared case-insensitively with every found path; a match gets no row.
    /// </summary>
    private string mSkipthis;
    /// <summary>
    /// The collecting worker; btCancel_Click reads its state to decide whether to abort it.
    /// </summary>
    private Thread threadUpdate;

    /// <summary>
    /// Selects item depending on the state
    /// </summary>
    private enum Selections
    {
      /// <summary>
      /// Values are cast straight from cbSelection.SelectedIndex, so their order must match the
      /// combo box items; SelectEmpty (index 0) selects nothing.
      /// </summary>
      SelectEmpty,
      SelectNone,
      SelectAll,
      SelectUpdate,
      SelectModified
    }

    #region Constrcution

    /// <summary>
    /// Services are fetched before the type is decoded, so a missing provider only leaves
    /// mVcsService null.
    /// </summary>
    public DlgUpdate(string paths, double updatetype, string skipthis)
    {
      InitializeComponent();
      GetECMServices();

      // Convert.ToInt32 rounds the double to the nearest integer, so 0.6 gives 1
      // (SequenceTemplates); values outside the enum keep the designer label.
      UpdateTypes ut = (UpdateTypes)System.Convert.ToInt32(updatetype);
      switch (ut)
      {
        default:
          break;

        case UpdateTypes.Methods:
          lbUpdate.Text = Resources.resLbUpdateMethods;
          break;
        case UpdateTypes.SequenceTemplates:
          lbUpdate.Text = Resources.resLbUpdateSequenceTemplates;
          break;
        case UpdateTypes.ReportTemplates:
          lbUpdate.Text = Resources.resLbUpdateReportTemplates;
          break;
      }

        // OK stays disabled until EndUpdate runs after collection.
        btOk.Enabled = false;
      mPaths = paths;
      mUt = ut;
      mSkipthis = skipthis;
    }

    // Collection runs on a worker thread so the dialog can show while the repository queries
    // run; it starts once the dialog's window exists, so that the worker's calls reach the
    // dialog's thread.
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      BackgroundCollection();
    }
    
    #endregion

    private void BackgroundCollection()
    {
      threadUpdate = new Thread(new ThreadStart(CollectItems));
      threadUpdate.Start();
    }

    private delegate void StartUpdateCallback(int progress);
    /// <summary>
    /// The bar's Maximum is ten times the item count, and SetProgress writes ten times the
    /// position. With 4 items, Maximum is 40 and the values are 10, 20, 30, 40, so the last item
    /// fills the bar.
    /// </summary>
    private void StartUpdate(int numberoffiles)
    {
        if (this.pgEcmCalls.InvokeRequired)
        {
            StartUpdateCallback d = new StartUpdateCallback(StartUpdate);
            // Invoke is synchronous, so the worker waits until the dialog's thread has applied the
            // value.
            this.Invoke(d, new object[] { numberoffiles});        
        }
        else
        {
            this.pgEcmCalls.Maximum = numberoffiles * 10; 
        }
    }

    private delegate void SetProgressCallback(int progress);
    private void SetProgress(int progress)
    {
        if (this.pgEcmCalls.InvokeRequired)
        {
            SetProgressCallback d = new SetProgressCallback(SetProgress);
            this.Invoke(d, new object[] { progress });
        }
        else
        {
            this.pgEcmCalls.Value = progress * 10; 
        }
    }

    private delegate void EndUpdateCallback();
    /// <summary>
    /// Called once after collection, whether it succeeded or threw. It unhides nothing; it enables
    /// OK, hides the bar and clears the grid highlight.
    /// </summary>
    private void EndUpdate()
    {
        if (this.pgEcmCalls.InvokeRequired)
        {
            EndUpdateCallback d = new EndUpdateCallback(EndUpdate);
            this.Invoke(d, new object[] {});
        }
        else
        {
            btOk.Enabled = true;
            pgEcmCalls.Visible = false;
            DeselectAll();
            dataGridViewItems.ScrollBars = ScrollBars.Both;
        }
    }

    /// <summary>
    /// Shared by all instances; receives exceptions swallowed by CollectItems.
    /// </summary>
    private static TraceSource traceSource = new TraceSource("Agilent.Openlab");

    /// <summary>
    /// Runs on the worker thread. It picks icons, enumerates candidates per root, and builds one
    /// row per attached item that is not mSkipthis. Each row is added on the dialog's thread.
    /// </summary>
    private void CollectItems()
    {      
      try
    {      
    
        Bitmap unchanged = null;
      Bitmap changed = null;
      switch (mUt)
      {
        case UpdateTypes.Methods:
          changed = ImageResources.BitmapTreeViewEcmMethod16;
          // Magenta pixels become transparent so the icon blends into the grid cell.
          changed.MakeTransparent(Color.Magenta);
          unchanged = ImageResources.BitmapTreeViewEcmMethod16Unchanged;
          unchanged.MakeTransparent(Color.Magenta);
          break;
        case UpdateTypes.SequenceTemplates:
          changed = ImageResources.BitmapTreeViewEcmSequence16;
          changed.MakeTransparent(Color.Magenta);
          unchanged = ImageResources.BitmapTreeViewEcmSequence16Unchanged;
          unchanged.MakeTransparent(Color.Magenta);
          break;
        case UpdateTypes.ReportTemplates:
          changed = ImageResources.GetBitmap("TreeView_ECMReportTemplate16");
          changed.MakeTransparent(Color.Magenta);
          unchanged = ImageResources.GetBitmap("TreeView_ECMReportTemplate16_Unchanged");
          unchanged.MakeTransparent(Color.Magenta);
          break;
      }

      if(mVcsService != null)
      {
        // For example, "C:\a|C:\b" yields two roots, each scanned on its own with its own progress
        // run.
        string[] paths = mPaths.Split('|');
        string searchpattern;
        
        foreach (string path in paths)
        {
          string[] items = null;
          switch (mUt)
          {
            case UpdateTypes.Methods:
              searchpattern = @"*.m";
              // Methods are directories ending in .m, so they are found with GetDirectories; the
              // template types are plain files.
              items = System.IO.Directory.GetDirectories(path, searchpattern, System.IO.SearchOption.AllDirectories);
              break;
            case UpdateTypes.SequenceTemplates:
              searchpattern = @"*.s";
              items = System.IO.Directory.GetFiles(path, searchpattern, System.IO.SearchOption.AllDirectories);
              break;
            case UpdateTypes.ReportTemplates:
              searchpattern = @"*.rdl";
              items = System.IO.Directory.GetFiles(path, searchpattern, System.IO.SearchOption.AllDirectories);
              break;
          }

          // If mUt matched no case, items is still null here; Sort throws and the catch leaves the
          // dialog empty.
          Array.Sort(items);

          if (items.Length > 0)
          {          
            // Starts at 1 so that the last item's progress equals the count passed to StartUpdate.
            int pos = 1;
            StartUpdate(items.Length);
            foreach (string item in items)
            {
              // Progress advances for every candidate, including skipped and unattached ones.
              SetProgress(pos++);
              if(string.Compare(item,mSkipthis,true,CultureInfo.InvariantCulture)!=0)
              if (mVcsService.IsAttached(item))
              {
                DataRow dr = dtItems.NewRow();
                
                dr[columnName] = item;

                IVcsWorkingCopyItem vcs = mVcsService.GetVcsInfo(item);
                IVcsRepositoryItemInfo ecm = mVcsService.GetRepositoryItemInfo(item, true);                
                
                dr[columnInformation] = vcs.RepositoryLocationUI;
                dr[columnLocalVersion] = vcs.VersionUI;
                // This flag drives both the icon choice and the SelectModified rule.
                dr[columnLocallyModified] = mVcsFacade.IsLocallyChanged(item);
                dr[columnEcmVersion] = ecm.VersionUI;
                // Rows start unselected; selection is set later by the user or the combo box.
                dr[columnSelected] = false;

                if((bool)dr[columnLocallyModified] == true)
                {
                  dr[columnImage] = changed;
                }
                else
                {
                  dr[columnImage] = unchanged;
                }

                // The table is bound to the grid: a row is added on the dialog's thread.
                this.Invoke(new MethodInvoker(() => dtItems.Rows.Add(dr)));
              }
            }
          }
        }        
      }
    }
    catch (Exception ex)
    {
        // swallow the exception - if there is a problem while collecting items for the dialog
        // the dialog just appears empty; the exception is traced
        traceSource.TraceException(ex);
    }

    // Placed after the catch so OK is enabled even when collection failed.
    EndUpdate();
    }

    private void GetECMServices()
    {
      HpCore hpCore = HpCore.getInstance();      
      // The object keeper is cast to a Hashtable and looked up by key; a missing entry leaves both
      // service fields null.
      IServiceProvider serviceProvider = (IServiceProvider)((Hashtable)hpCore.GetObjectKeeper())["EcmServices"];
      if (serviceProvider != null)
      {        
        mVcsService = (IVcsService)serviceProvider.GetService(typeof(IVcsService));
        mVcsFacade = (IVcsFacade)serviceProvider.GetService(typeof(IVcsFacade));   
      }      
    }

    /// <summary>
    /// Runs on the dialog's thread and updates selected rows one by one. IsAttached is checked
    /// again before each Update. The button's DialogResult is OK from the designer.
    /// </summary>
    private void btOk_Click(object sender, EventArgs e)
    {
      if (mVcsService != null)
      {
        foreach (DataRow dr in dtItems.Rows)
        {
          if ((bool)dr[columnSelected] == true)
          {
            if (mVcsService.IsAttached((string)dr[columnName]))
            {
              mVcsService.Update((string)dr[columnName]);
            }
          }
        }
      }
      this.Close();
    }

    private void btCancel_Click(object sender, EventArgs e)
    {
      // The worker is aborted only while its state reads Running; in every case the dialog closes,
      // with Cancel as set in the designer.
      if (threadUpdate.ThreadState == System.Threading.ThreadState.Running)
      {
        threadUpdate.Abort();
        this.Close();
      }
      else
      {
        this.Close();
      }

      
    }

    private static void OnHelpRequested()
    {
      HpCore hpCore = HpCore.getInstance();
      // The help button and F1 (HelpRequested) both arrive here. They pass the main window handle
      // and a fixed context id.
      NativeMethods.VwmCallHelpSystemContext(hpCore.hwndChemTop, 30700);
    }

    private void btHelp_Click(object sender, EventArgs e)
    {
      OnHelpRequested();
    }

    private void DlgUpdate_HelpRequested(object sender, HelpEventArgs hlpevent)
    {
      OnHelpRequested();
    }

    /// <summary>
    /// Clears only the grid highlight. Each change raises RowStateChanged, which writes false into
    /// that row's Selected cell.
    /// </summary>
    private void DeselectAll()
    {
      for (int i = 0; i < dtItems.Rows.Count; i++)
      {
        dataGridViewItems.Rows[i].Selected = false;
      }
    }

    private void dataGridViewItems_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
    {
      // After a data-side edit such as EndEdit in cbSelection, the Selected value is copied into
      // the grid highlight for every row.
      if (e.ListChangedType == ListChangedType.ItemChanged)
        for (int i = 0; i < dataGridViewItems.Rows.Count; i++)
        {
          dataGridViewItems.Rows[i].Selected = (bool)dataGridViewItems["Selected", i].Value;
        }
    }

    private void dataGridViewItems_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
    {
      // The reverse direction: a highlight change made by clicking writes into the Selected cell,
      // keeping both in step.
      if (e.StateChanged == DataGridViewElementStates.Selected)
      {
        e.Row.Cells["Selected"].Value = e.Row.Selected;
      }
    }

    private void cbSelection_SelectedIndexChanged(object sender, EventArgs e)
    {
      Selections s = (Selections)cbSelection.SelectedIndex;
      switch (s)
      {
        default:
          break;

        case Selections.SelectNone:
          DeselectAll();
          break;
        case Selections.SelectAll:
          for (int j = 0; j < dtItems.Rows.Count; j++)
          {
            // EndEdit commits the row, raising the ItemChanged binding event that highlights it in
            // the grid.
            dtItems.Rows[j][columnSelected] = true;
            dtItems.Rows[j].EndEdit();
          }
          break;
        case Selections.SelectUpdate:
          {
            // Clears earlier choices first, so only rows matching the rule end up selected.
            DeselectAll();
            // Both columns are int, so the comparison is numeric: local 3 with ECM 5 is chosen; 5
            // with 5 is not.
            DataRow[] drs = dtItems.Select("[LocalVersion]<[EcmVersion]");
            for (int j = 0; j < drs.Length; j++)
            {
              drs[j][columnSelected] = true;
              drs[j].EndEdit();
            }
          }
          break;
        case Selections.SelectModified:
          {
            DeselectAll();
            DataRow[] drs = dtItems.Select("[LocallyModified]=true");
            for (int j = 0; j < drs.Length; j++)
            {
              drs[j][columnSelected] = true;
              drs[j].EndEdit();
            }
          }
          break;
      }
    }

    private void dataGridViewItems_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      // Resets the combo box to its no-op entry, so picking the same rule again raises
      // SelectedIndexChanged.
      cbSelection.SelectedIndex = (int)Selections.SelectEmpty;
    }

    /// <summary>
    /// Explicitly Clean up managed resources
    /// </summary>
    /// <param name="disposing"></param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Matched against the rounded updatetype: 0, 1 and 2 in declaration order.
    /// </summary>
    public enum UpdateTypes
    {
      Methods,
      SequenceTemplates,
      ReportTemplates
    }

    /// <summary>
    /// Builds the layout and binds the grid to the "Items" table. Grid columns map to table columns
    /// through DataPropertyName, so renaming a table column breaks that mapping and the filter
    /// strings in cbSelection_SelectedIndexChanged.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgUpdate));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      this.splitBottom = new System.Windows.Forms.SplitContainer();
      this.dataGridViewItems = new System.Windows.Forms.DataGridView();
      this.Image = new System.Windows.Forms.DataGridViewImageColumn();
      this.Selected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.ecmInformationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.LocallyModifed = new Agilent.ChemStation.UI.Dialogs.DataGridViewDisableCheckBoxColumn();
      this.LocalVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.EcmVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dsItems = new System.Data.DataSet();
      this.dtItems = new System.Data.DataTable();
      this.columnName = new System.Data.DataColumn();
      this.columnInformation = new System.Data.DataColumn();
      this.columnLocalVersion = new System.Data.DataColumn();
      this.columnEcmVersion = new System.Data.DataColumn();
      this.columnSelected = new System.Data.DataColumn();
      this.columnImage = new System.Data.DataColumn();
      this.columnLocallyModified = new System.Data.DataColumn();
      this.pgEcmCalls = new System.Windows.Forms.ProgressBar();
      this.btOk = new System.Windows.Forms.Button();
      this.btHelp = new System.Windows.Forms.Button();
      this.btCancel = new System.Windows.Forms.Button();
      this.lbUpdate = new System.Windows.Forms.Label();
      this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
      this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
      this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
      this.cbSelection = new System.Windows.Forms.ComboBox();
      this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
      this.dataGridViewImageColumn5 = new System.Windows.Forms.DataGridViewImageColumn();
      this.splitTop = new System.Windows.Forms.SplitContainer();
      this.splitBottom.Panel1.SuspendLayout();
      this.splitBottom.Panel2.SuspendLayout();
      this.splitBottom.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItems)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dsItems)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtItems)).BeginInit();
      this.splitTop.Panel1.SuspendLayout();
      this.splitTop.Panel2.SuspendLayout();
      this.splitTop.SuspendLayout();
      this.SuspendLayout();
      // splitBottom
      resources.ApplyResources(this.splitBottom, "splitBottom");
      this.splitBottom.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
      this.splitBottom.Name = "splitBottom";
      // splitBottom.Panel1
      this.splitBottom.Panel1.Controls.Add(this.dataGridViewItems);
      resources.ApplyResources(this.splitBottom.Panel1, "splitBottom.Panel1");
      // splitBottom.Panel2
      this.splitBottom.Panel2.Controls.Add(this.pgEcmCalls);
      this.splitBottom.Panel2.Controls.Add(this.btOk);
      this.splitBottom.Panel2.Controls.Add(this.btHelp);
      this.splitBottom.Panel2.Controls.Add(this.btCancel);
      // dataGridViewItems
      this.dataGridViewItems.AllowUserToAddRows = false;
      this.dataGridViewItems.AllowUserToDeleteRows = false;
      this.dataGridViewItems.AllowUserToOrderColumns = true;
      this.dataGridViewItems.AllowUserToResizeRows = false;
      this.dataGridViewItems.AutoGenerateColumns = false;
      this.dataGridViewItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.Image,
                this.Selected,
                this.nameDataGridViewTextBoxColumn,
                this.ecmInformationDataGridViewTextBoxColumn,
                this.LocallyModifed,
                this.LocalVersion,
                this.EcmVersion});
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dataGridViewItems.DefaultCellStyle = dataGridViewCellStyle3;
      resources.ApplyResources(this.dataGridViewItems, "dataGridViewItems");
      this.dataGridViewItems.Name = "dataGridViewItems";
      this.dataGridViewItems.ReadOnly = true;
      this.dataGridViewItems.RowHeadersVisible = false;
      this.dataGridViewItems.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dataGridViewItems.ShowEditingIcon = false;
      this.dataGridViewItems.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewItems_CellMouseClick);
      this.dataGridViewItems.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewItems_DataBindingComplete);
      this.dataGridViewItems.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridViewItems_RowStateChanged);
      // Image
      this.Image.DataPropertyName = "Image";
      this.Image.Frozen = true;
      resources.ApplyResources(this.Image, "Image");
      this.Image.Name = "Image";
      this.Image.ReadOnly = true;
      // Selected
      this.Selected.DataPropertyName = "Selected";
      resources.ApplyResources(this.Selected, "Selected");
      this.Selected.Name = "Selected";
      this.Selected.ReadOnly = true;
      // nameDataGridViewTextBoxColumn
      this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
      resources.ApplyResources(this.nameDataGridViewTextBoxColumn, "nameDataGridViewTextBoxColumn");
      this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
      this.nameDataGridViewTextBoxColumn.ReadOnly = true;
      // ecmInformationDataGridViewTextBoxColumn
      this.ecmInformationDataGridViewTextBoxColumn.DataPropertyName = "EcmInformation";
      resources.ApplyResources(this.ecmInformationDataGridViewTextBoxColumn, "ecmInformationDataGridViewTextBoxColumn");
      this.ecmInformationDataGridViewTextBoxColumn.Name = "ecmInformationDataGridViewTextBoxColumn";
      this.ecmInformationDataGridViewTextBoxColumn.ReadOnly = true;
      // LocallyModifed
      this.LocallyModifed.DataPropertyName = "LocallyModified";
      resources.ApplyResources(this.LocallyModifed, "LocallyModifed");
      this.LocallyModifed.Name = "LocallyModifed";
      this.LocallyModifed.ReadOnly = true;
      this.LocallyModifed.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.LocallyModifed.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      // LocalVersion
      this.LocalVersion.DataPropertyName = "LocalVersion";
      resources.ApplyResources(this.LocalVersion, "LocalVersion");
      this.LocalVersion.Name = "LocalVersion";
      this.LocalVersion.ReadOnly = true;
      // EcmVersion
      this.EcmVersion.DataPropertyName = "EcmVersion";
      resources.ApplyResources(this.EcmVersion, "EcmVersion");
      this.EcmVersion.Name = "EcmVersion";
      this.EcmVersion.ReadOnly = true;
      // dsItems
      this.dsItems.DataSetName = "NewDataSet";
      this.dsItems.Locale = new System.Globalization.CultureInfo("");
      this.dsItems.Tables.AddRange(new System.Data.DataTable[] {
                this.dtItems});
      // dtItems
      this.dtItems.Columns.AddRange(new System.Data.DataColumn[] {
                this.columnName,
                this.columnInformation,
                this.columnLocalVersion,
                this.columnEcmVersion,
                this.columnSelected,
                this.columnImage,
                this.columnLocallyModified});
      this.dtItems.TableName = "Items";
      // columnName
      this.columnName.ColumnName = "Name";
      // columnInformation
      this.columnInformation.Caption = "ECM Information";
      this.columnInformation.ColumnName = "EcmInformation";
      // columnLocalVersion
      this.columnLocalVersion.Caption = "Local Version";
      this.columnLocalVersion.ColumnName = "LocalVersion";
      this.columnLocalVersion.DataType = typeof(int);
      // columnEcmVersion
      this.columnEcmVersion.Caption = "ECM Version";
      this.columnEcmVersion.ColumnName = "EcmVersion";
      this.columnEcmVersion.DataType = typeof(int);
      // columnSelected
      this.columnSelected.ColumnName = "Selected";
      this.columnSelected.DataType = typeof(bool);
      // columnImage
      this.columnImage.Caption = "Image";
      this.columnImage.ColumnName = "Image";
      this.columnImage.DataType = typeof(object);
      // columnLocallyModified
      this.columnLocallyModified.Caption = "Locally Modified";
      this.columnLocallyModified.ColumnName = "LocallyModified";
      this.columnLocallyModified.DataType = typeof(bool);
      // pgEcmCalls
      resources.ApplyResources(this.pgEcmCalls, "pgEcmCalls");
      this.pgEcmCalls.Name = "pgEcmCalls";
      // btOk
      this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      resources.ApplyResources(this.btOk, "btOk");
      this.btOk.Name = "btOk";
      this.btOk.UseVisualStyleBackColor = true;
      this.btOk.Click += new System.EventHandler(this.btOk_Click);
      // btHelp
      resources.ApplyResources(this.btHelp, "btHelp");
      this.btHelp.Name = "btHelp";
      this.btHelp.UseVisualStyleBackColor = true;
      this.btHelp.Click += new System.EventHandler(this.btHelp_Click);
      // btCancel
      this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      resources.ApplyResources(this.btCancel, "btCancel");
      this.btCancel.Name = "btCancel";
      this.btCancel.UseVisualStyleBackColor = true;
      this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
      // lbUpdate
      resources.ApplyResources(this.lbUpdate, "lbUpdate");
      this.lbUpdate.Name = "lbUpdate";
      // dataGridViewImageColumn1
      this.dataGridViewImageColumn1.DataPropertyName = "Image";
      resources.ApplyResources(this.dataGridViewImageColumn1, "dataGridViewImageColumn1");
      this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
      this.dataGridViewImageColumn1.ReadOnly = true;
      // dataGridViewImageColumn2
      this.dataGridViewImageColumn2.DataPropertyName = "Image";
      resources.ApplyResources(this.dataGridViewImageColumn2, "dataGridViewImageColumn2");
      this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
      // dataGridViewImageColumn3
      this.dataGridViewImageColumn3.DataPropertyName = "Image";
      resources.ApplyResources(this.dataGridViewImageColumn3, "dataGridViewImageColumn3");
      this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
      this.dataGridViewImageColumn3.ReadOnly = true;
      // cbSelection
      this.cbSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbSelection.FormattingEnabled = true;
      this.cbSelection.Items.AddRange(new object[] {
                resources.GetString("cbSelection.Items"),
                resources.GetString("cbSelection.Items1"),
                resources.GetString("cbSelection.Items2"),
                resources.GetString("cbSelection.Items3"),
                resources.GetString("cbSelection.Items4")});
      resources.ApplyResources(this.cbSelection, "cbSelection");
      this.cbSelection.Name = "cbSelection";
      this.cbSelection.SelectedIndexChanged += new System.EventHandler(this.cbSelection_SelectedIndexChanged);
      // dataGridViewImageColumn4
      this.dataGridViewImageColumn4.DataPropertyName = "Image";
      resources.ApplyResources(this.dataGridViewImageColumn4, "dataGridViewImageColumn4");
      this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
      // dataGridViewImageColumn5
      this.dataGridViewImageColumn5.DataPropertyName = "Image";
      resources.ApplyResources(this.dataGridViewImageColumn5, "dataGridViewImageColumn5");
      this.dataGridViewImageColumn5.Name = "dataGridViewImageColumn5";
      this.dataGridViewImageColumn5.ReadOnly = true;
      // splitTop
      resources.ApplyResources(this.splitTop, "splitTop");
      this.splitTop.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
      this.splitTop.Name = "splitTop";
      // splitTop.Panel1
      this.splitTop.Panel1.Controls.Add(this.lbUpdate);
      this.splitTop.Panel1.Controls.Add(this.cbSelection);
      // splitTop.Panel2
      this.splitTop.Panel2.Controls.Add(this.splitBottom);
      // DlgUpdate
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.splitTop);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "DlgUpdate";
      this.ShowIcon = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.DlgUpdate_HelpRequested);
      this.splitBottom.Panel1.ResumeLayout(false);
      this.splitBottom.Panel2.ResumeLayout(false);
      this.splitBottom.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewItems)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dsItems)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtItems)).EndInit();
      this.dataGridViewItems.DataMember = "Items";
      this.dataGridViewItems.DataSource = this.dsItems;
      this.splitTop.Panel1.ResumeLayout(false);
      this.splitTop.Panel1.PerformLayout();
      this.splitTop.Panel2.ResumeLayout(false);
      this.splitTop.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// OK Button.
    /// </summary>
    private Button btOk;

    /// <summary>
    /// Cancel Button.
    /// </summary>
    private Button btCancel;

    /// <summary>
    /// Help Button.
    /// </summary>
    private Button btHelp;

    /// <summary>
    /// Label displaying additional information.
    /// </summary>
    private Label lbUpdate;

    /// <summary>
    /// Table containing the method datasource.
    /// </summary>
    private DataGridView dataGridViewItems;

    /// <summary>
    /// Containing the method information.
    /// </summary>
    private DataSet dsItems;

    /// <summary>
    /// Table containing the method information.
    /// </summary>
    private DataTable dtItems;

    /// <summary>
    /// Datacolumn containing the methodnames.
    /// </summary>
    private DataColumn columnName;

    /// <summary>
    /// Datacolumn containing the additional informations.
    /// </summary>
    private DataColumn columnInformation;

    /// <summary>
    /// Datacolumn containing the local version.
    /// </summary>
    private DataColumn columnLocalVersion;

    /// <summary>
    /// Datacolumn containing the ECM version.
    /// </summary>
    private DataColumn columnEcmVersion;

    /// <summary>
    /// Datacolumn containing the selection state.
    /// </summary>
    private DataColumn columnSelected;

    /// <summary>
    /// Datacolumn containing the image.
    /// </summary>
    private DataColumn columnImage;

    private DataGridViewImageColumn dataGridViewImageColumn1;
    private DataGridViewImageColumn dataGridViewImageColumn2;
    private DataGridViewImageColumn dataGridViewImageColumn3;

    /// <summary>
    /// Combobox to select method/s.
    /// </summary>
    private ComboBox cbSelection;
    private DataGridViewImageColumn dataGridViewImageColumn4;
    private DataGridViewImageColumn dataGridViewImageColumn5;
    private SplitContainer splitTop;
    private SplitContainer splitBottom;
    /// <summary>
    /// Bool column tested by the "[LocallyModified]=true" filter.
    /// </summary>
    private DataColumn columnLocallyModified;
    /// <summary>
    /// Scaled by ten in StartUpdate and SetProgress; hidden once EndUpdate runs.
    /// </summary>
    private ProgressBar pgEcmCalls;
    private DataGridViewImageColumn Image;
    /// <summary>
    /// Its Name "Selected" is the key the grid handlers use to read and write the selection cell.
    /// </summary>
    private DataGridViewCheckBoxColumn Selected;
    private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn ecmInformationDataGridViewTextBoxColumn;
    private DataGridViewDisableCheckBoxColumn LocallyModifed;
    private DataGridViewTextBoxColumn LocalVersion;
    private DataGridViewTextBoxColumn EcmVersion;
  }
}
