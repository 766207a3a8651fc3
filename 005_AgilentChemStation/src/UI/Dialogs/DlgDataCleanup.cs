/*
 * Lists version-controlled sequence and single-run directories found under one or more search
 * roots, and deletes the ones the user picks. The constructor builds the form, fetches the ECM
 * services, and then walks each root with the recursive AddFiles, which adds one dtDirectories row
 * per attached item. The grid is bound to dtDirectories, and the Selected column is kept in step
 * with the grid's row highlight in both directions; the combo box rewrites Selected through filter
 * expressions. OK deletes only the selected rows, while DeleteFiles with any other mode deletes
 * every collected row.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Text;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using Agilent.ClientServices.Storage;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Facades;
using Agilent.ChemStation.UI.ImageResourcesLib;
using Agilent.ChemStation.Util.netutil;
using Agilent.ChemStation.FileSystem;
using Agilent.ChemStation.UI.Dialogs.Properties;

namespace Agilent.ChemStation.UI.Dialogs
{
	/// <summary>
	/// Dialog to help users clean up their sequence files.
	/// </summary>
	public class DlgDataCleanup : System.Windows.Forms.Form
	{
	    /// <summary>
	    /// Used for the attached check, the repository info shown in each row, and the
	    /// unlock/unattach steps before a deletion.
	    /// </summary>
	    internal IVcsService mVcsService = null;
	    internal IVcsFacade mVcsFacade = null;
		/// <summary>
		/// The six row icons are loaded in CollectFiles and chosen per row by item type,
		/// self-assembled state and local change state.
		/// </summary>
		private Bitmap mBmSingleRun = null;
		private Bitmap mBmSequence = null;
		private Bitmap mBmSingleRunUnchanged = null;
		private Bitmap mBmSequenceUnchanged = null;
		private Bitmap mBmSelfAssembled = null;
		private Bitmap mBmSelfAssembledUnchanged = null;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btOk;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.Button btHelp;
		private System.Windows.Forms.DataGridView dataGridViewDirs;
		private System.Data.DataSet dsDirectories;
		private System.Data.DataTable dtDirectories;
		private System.Data.DataColumn columnDirectory;
		private System.Data.DataColumn columnImage;
		private System.Data.DataColumn columnEcmInformation;
		private System.Data.DataColumn columnLastModified;
		private System.Data.DataColumn columnSelected;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
		private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
		private System.Data.DataColumn columnIsSequence;
		private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn3;
		private System.Windows.Forms.SplitContainer splitContainerAll;
		private System.Windows.Forms.SplitContainer splitContainerUpper;
		private System.Windows.Forms.ComboBox cbSelection;
		/// <summary>
		/// Logs one success or failure entry for each directory deletion.
		/// </summary>
		private static TraceSource traceSource = new TraceSource("Agilent.ChemStation.Facades");
		private System.Data.DataColumn columnLocallyModified;
		private System.Data.DataColumn columnLocalVersion;
		private System.Windows.Forms.DataGridViewImageColumn imageDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn directoryDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn ecmInformationDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn lastModifiedDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewCheckBoxColumn Selected;
		private DataGridViewDisableCheckBoxColumn LocallyModified;
		private System.Windows.Forms.DataGridViewTextBoxColumn LocalVersion;

		/// <summary>
		/// Values follow the order of the seven cbSelection items, because the combo index is cast
		/// straight to this enum; SelectEmpty is the blank entry set after a grid click.
		/// </summary>
		private enum Selections
		{
			SelectEmpty = 0,
			SelectNone = 1,
			SelectAll,
			SelectSingleRuns,
			SelectSequences,
			SelectOlderThanToday,
			SelectOlderThanOneWeek
		};
		/// <summary>
		/// The grid does not auto-generate columns, so each visible column binds to a dtDirectories
		/// column through DataPropertyName. IsSequence has no grid column and is used only in
		/// filters.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgDataCleanup));
			this.splitContainerUpper = new System.Windows.Forms.SplitContainer();
			this.cbSelection = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.dataGridViewDirs = new System.Windows.Forms.DataGridView();
			this.imageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.directoryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ecmInformationDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.lastModifiedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Selected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.LocallyModified = new Agilent.ChemStation.UI.Dialogs.DataGridViewDisableCheckBoxColumn();
			this.LocalVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dsDirectories = new System.Data.DataSet();
			this.dtDirectories = new System.Data.DataTable();
			this.columnDirectory = new System.Data.DataColumn();
			this.columnImage = new System.Data.DataColumn();
			this.columnEcmInformation = new System.Data.DataColumn();
			this.columnLastModified = new System.Data.DataColumn();
			this.columnSelected = new System.Data.DataColumn();
			this.columnIsSequence = new System.Data.DataColumn();
			this.columnLocallyModified = new System.Data.DataColumn();
			this.columnLocalVersion = new System.Data.DataColumn();
			this.btOk = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.btHelp = new System.Windows.Forms.Button();
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
			this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
			this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
			this.splitContainerAll = new System.Windows.Forms.SplitContainer();
			this.splitContainerUpper.Panel1.SuspendLayout();
			this.splitContainerUpper.Panel2.SuspendLayout();
			this.splitContainerUpper.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewDirs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsDirectories)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDirectories)).BeginInit();
			this.splitContainerAll.Panel1.SuspendLayout();
			this.splitContainerAll.Panel2.SuspendLayout();
			this.splitContainerAll.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainerUpper
			// 
			resources.ApplyResources(this.splitContainerUpper, "splitContainerUpper");
			this.splitContainerUpper.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainerUpper.Name = "splitContainerUpper";
			this.splitContainerUpper.Panel1.Controls.Add(this.cbSelection);
			this.splitContainerUpper.Panel1.Controls.Add(this.label1);
			// 
			// splitContainerUpper.Panel2
			// 
			this.splitContainerUpper.Panel2.Controls.Add(this.dataGridViewDirs);
			resources.ApplyResources(this.splitContainerUpper.Panel2, "splitContainerUpper.Panel2");
			// 
			// cbSelection
			// 
			this.cbSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbSelection.FormattingEnabled = true;
			this.cbSelection.Items.AddRange(new object[] {
            resources.GetString("cbSelection.Items"),
            resources.GetString("cbSelection.Items1"),
            resources.GetString("cbSelection.Items2"),
            resources.GetString("cbSelection.Items3"),
            resources.GetString("cbSelection.Items4"),
            resources.GetString("cbSelection.Items5"),
            resources.GetString("cbSelection.Items6")});
			resources.ApplyResources(this.cbSelection, "cbSelection");
			this.cbSelection.Name = "cbSelection";
			this.cbSelection.SelectedIndexChanged += new System.EventHandler(this.cbSelection_SelectedIndexChanged);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// dataGridViewDirs
			// 
			this.dataGridViewDirs.AllowUserToAddRows = false;
			this.dataGridViewDirs.AllowUserToDeleteRows = false;
			this.dataGridViewDirs.AllowUserToOrderColumns = true;
			this.dataGridViewDirs.AllowUserToResizeRows = false;
			this.dataGridViewDirs.AutoGenerateColumns = false;
			this.dataGridViewDirs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewDirs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.imageDataGridViewTextBoxColumn,
            this.directoryDataGridViewTextBoxColumn,
            this.ecmInformationDataGridViewTextBoxColumn,
            this.lastModifiedDataGridViewTextBoxColumn,
            this.Selected,
            this.LocallyModified,
            this.LocalVersion});
			resources.ApplyResources(this.dataGridViewDirs, "dataGridViewDirs");
			this.dataGridViewDirs.Name = "dataGridViewDirs";
			this.dataGridViewDirs.ReadOnly = true;
			this.dataGridViewDirs.RowHeadersVisible = false;
			this.dataGridViewDirs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewDirs.ShowEditingIcon = false;
			this.dataGridViewDirs.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewDirs_CellMouseClick);
			this.dataGridViewDirs.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridViewDirs_DataBindingComplete);
			this.dataGridViewDirs.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridViewDirs_RowStateChanged);
			// 
			// imageDataGridViewTextBoxColumn
			// 
			this.imageDataGridViewTextBoxColumn.DataPropertyName = "Image";
			this.imageDataGridViewTextBoxColumn.Frozen = true;
			resources.ApplyResources(this.imageDataGridViewTextBoxColumn, "imageDataGridViewTextBoxColumn");
			this.imageDataGridViewTextBoxColumn.Name = "imageDataGridViewTextBoxColumn";
			this.imageDataGridViewTextBoxColumn.ReadOnly = true;
			this.imageDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// directoryDataGridViewTextBoxColumn
			// 
			this.directoryDataGridViewTextBoxColumn.DataPropertyName = "Directory";
			this.directoryDataGridViewTextBoxColumn.Frozen = true;
			resources.ApplyResources(this.directoryDataGridViewTextBoxColumn, "directoryDataGridViewTextBoxColumn");
			this.directoryDataGridViewTextBoxColumn.Name = "directoryDataGridViewTextBoxColumn";
			this.directoryDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// ecmInformationDataGridViewTextBoxColumn
			// 
			this.ecmInformationDataGridViewTextBoxColumn.DataPropertyName = "EcmInformation";
			resources.ApplyResources(this.ecmInformationDataGridViewTextBoxColumn, "ecmInformationDataGridViewTextBoxColumn");
			this.ecmInformationDataGridViewTextBoxColumn.Name = "ecmInformationDataGridViewTextBoxColumn";
			this.ecmInformationDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// lastModifiedDataGridViewTextBoxColumn
			// 
			this.lastModifiedDataGridViewTextBoxColumn.DataPropertyName = "LastModified";
			resources.ApplyResources(this.lastModifiedDataGridViewTextBoxColumn, "lastModifiedDataGridViewTextBoxColumn");
			this.lastModifiedDataGridViewTextBoxColumn.Name = "lastModifiedDataGridViewTextBoxColumn";
			this.lastModifiedDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// Selected
			// 
			this.Selected.DataPropertyName = "Selected";
			resources.ApplyResources(this.Selected, "Selected");
			this.Selected.Name = "Selected";
			this.Selected.ReadOnly = true;
			// 
			// LocallyModified
			// 
			this.LocallyModified.DataPropertyName = "LocallyModified";
			resources.ApplyResources(this.LocallyModified, "LocallyModified");
			this.LocallyModified.Name = "LocallyModified";
			this.LocallyModified.ReadOnly = true;
			this.LocallyModified.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// LocalVersion
			// 
			this.LocalVersion.DataPropertyName = "LocalVersion";
			resources.ApplyResources(this.LocalVersion, "LocalVersion");
			this.LocalVersion.Name = "LocalVersion";
			this.LocalVersion.ReadOnly = true;
			// 
			// dsDirectories
			// 
			this.dsDirectories.DataSetName = "Directories";
			this.dsDirectories.Tables.AddRange(new System.Data.DataTable[] {
            this.dtDirectories});
			// 
			// dtDirectories
			// 
			this.dtDirectories.Columns.AddRange(new System.Data.DataColumn[] {
            this.columnDirectory,
            this.columnImage,
            this.columnEcmInformation,
            this.columnLastModified,
            this.columnSelected,
            this.columnIsSequence,
            this.columnLocallyModified,
            this.columnLocalVersion});
			this.dtDirectories.TableName = "Directories";
			// 
			// columnDirectory
			// 
			this.columnDirectory.ColumnName = "Directory";
			// 
			// columnImage
			// 
			this.columnImage.ColumnName = "Image";
			this.columnImage.DataType = typeof(object);
			// 
			// columnEcmInformation
			// 
			this.columnEcmInformation.ColumnName = "EcmInformation";
			// 
			// columnLastModified
			// 
			this.columnLastModified.ColumnName = "LastModified";
			this.columnLastModified.DataType = typeof(System.DateTime);
			// 
			// columnSelected
			// 
			this.columnSelected.ColumnName = "Selected";
			this.columnSelected.DataType = typeof(bool);
			// 
			// columnIsSequence
			// 
			this.columnIsSequence.ColumnName = "IsSequence";
			this.columnIsSequence.DataType = typeof(bool);
			// 
			// columnLocallyModified
			// 
			this.columnLocallyModified.ColumnName = "LocallyModified";
			this.columnLocallyModified.DataType = typeof(bool);
			// 
			// columnLocalVersion
			// 
			this.columnLocalVersion.ColumnName = "LocalVersion";
			this.columnLocalVersion.DataType = typeof(int);
			// 
			// btOk
			// 
			this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.btOk, "btOk");
			this.btOk.Name = "btOk";
			this.btOk.UseVisualStyleBackColor = true;
			this.btOk.Click += new System.EventHandler(this.btOk_Click);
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
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.DataPropertyName = "Image";
			resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			// 
			// dataGridViewImageColumn1
			// 
			this.dataGridViewImageColumn1.DataPropertyName = "Image";
			resources.ApplyResources(this.dataGridViewImageColumn1, "dataGridViewImageColumn1");
			this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
			this.dataGridViewImageColumn1.ReadOnly = true;
			this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// dataGridViewImageColumn2
			// 
			this.dataGridViewImageColumn2.DataPropertyName = "Image";
			resources.ApplyResources(this.dataGridViewImageColumn2, "dataGridViewImageColumn2");
			this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
			this.dataGridViewImageColumn2.ReadOnly = true;
			this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewImageColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// dataGridViewImageColumn3
			// 
			this.dataGridViewImageColumn3.DataPropertyName = "Image";
			resources.ApplyResources(this.dataGridViewImageColumn3, "dataGridViewImageColumn3");
			this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
			this.dataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewImageColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// splitContainerAll
			// 
			resources.ApplyResources(this.splitContainerAll, "splitContainerAll");
			this.splitContainerAll.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.splitContainerAll.Name = "splitContainerAll";
			// 
			// splitContainerAll.Panel1
			// 
			this.splitContainerAll.Panel1.Controls.Add(this.splitContainerUpper);
			// 
			// splitContainerAll.Panel2
			// 
			this.splitContainerAll.Panel2.Controls.Add(this.btHelp);
			this.splitContainerAll.Panel2.Controls.Add(this.btCancel);
			this.splitContainerAll.Panel2.Controls.Add(this.btOk);
			// 
			// DlgDataCleanup
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btCancel;
			this.Controls.Add(this.splitContainerAll);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgDataCleanup";
			this.ShowIcon = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.DlgDataCleanup_HelpRequested);
			this.splitContainerUpper.Panel1.ResumeLayout(false);
			this.splitContainerUpper.Panel1.PerformLayout();
			this.splitContainerUpper.Panel2.ResumeLayout(false);
			this.splitContainerUpper.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewDirs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsDirectories)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDirectories)).EndInit();
			this.dataGridViewDirs.DataMember = "Directories";
			this.dataGridViewDirs.DataSource = this.dsDirectories;
			this.splitContainerAll.Panel1.ResumeLayout(false);
			this.splitContainerAll.Panel2.ResumeLayout(false);
			this.splitContainerAll.ResumeLayout(false);
			this.ResumeLayout(false);

		}	
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates the dialog and collects the files to be offered for deletion.
		/// </summary>
		/// <param name="path">Paths to start search, separated by '|'.</param>
		/// <param name="keepThis">Path which should be excluded from search.</param>
		public DlgDataCleanup(string path, string keepThis)
		{
			// The order is required: InitializeComponent creates dtDirectories, and GetECMServices
			// sets mVcsService, before CollectFiles uses both.
			InitializeComponent();
			GetECMServices();
			CollectFiles(path, keepThis);
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		private void DeleteFile(string item)
		{
			// Items that are not attached are skipped silently. Any exception, including one from
			// IsAttached, is logged as a failure, and the caller carries on with the next item.
			try
			{
				if (mVcsService.IsAttached(item))
				{
					// Unlock and unattach failures are swallowed so that the local directory is
					// still removed.
					try
					{
						mVcsService.Unlock(item);
					}
					catch
					{
					}
	
					try
					{
						mVcsService.Unattach(item);
					}
					catch
					{
					}
					// Read-only flags are cleared recursively first, since a recursive delete
					// fails on read-only files.
					Util.netutil.FileSystem.clearReadOnly(item, true);
					Directory.Delete(item, true);
					traceSource.TraceInformation(DiagnosticResources.DataCleanupDone, item);
				}
			}
			catch
			{
				traceSource.TraceEvent(TraceEventType.Error, 0, DiagnosticResources.DataCleanupFailed, item);
			}
		}
		/// <summary>
		/// Deletes the collected directories.
		/// </summary>
		/// <param name="cleanupmode">Mode for the iteration.</param>
		public void DeleteFiles(CleanupMode cleanupmode)
		{
			// Rows are never removed from the table here, so the grid still lists deleted
			// directories until the dialog closes.
			if (cleanupmode == CleanupMode.ShowDialog) //Called from user interface.
			{
				for (int i = 0; i < dtDirectories.Rows.Count; i++)
				{
					// The cast is valid because AddFiles sets Selected to false on every row it
					// creates.
					if ((bool)dtDirectories.Rows[i][columnSelected])
					{
						string item = (string)dtDirectories.Rows[i][columnDirectory];
						DeleteFile(item);
					}
				}
			}
			else //Called from automatic cleanup
			{
				for (int i = 0; i < dtDirectories.Rows.Count; i++)
				{
					string item = (string)dtDirectories.Rows[i][columnDirectory];
					DeleteFile(item);
				}
			}
		}
		/// <summary>
		/// Main function for dialog content for collecting all comformable SequenceFiles for deleting operation.
		/// </summary>
		/// <param name="path">Path to start search.</param>
		/// <param name="keepThis">Path and filename which should be excluded from search.</param>
		private void CollectFiles(string path, string keepThis)
		{

			// Each icon has its magenta pixels made transparent on the bitmap returned by
			// ImageResources.
			mBmSequence = ImageResources.BitmapTreeViewEcmSequenceData16;
			mBmSequence.MakeTransparent(Color.Magenta);
			mBmSingleRun = ImageResources.BitmapTreeViewEcmSingleRun16;
			mBmSingleRun.MakeTransparent(Color.Magenta);
			mBmSequenceUnchanged = ImageResources.BitmapTreeViewEcmSequenceData16Unchanged;
			mBmSequenceUnchanged.MakeTransparent(Color.Magenta);
			mBmSingleRunUnchanged = ImageResources.BitmapTreeViewEcmSingleRun16Unchanged;
			mBmSingleRunUnchanged.MakeTransparent(Color.Magenta);
			mBmSelfAssembled = ImageResources.GetBitmap("TreeView_ECMReprocessingSequenceData16");
			mBmSelfAssembled.MakeTransparent(Color.Magenta);
			mBmSelfAssembledUnchanged = ImageResources.GetBitmap("TreeView_ECMReprocessingSequenceData16_unchanged");
			mBmSelfAssembledUnchanged.MakeTransparent(Color.Magenta);

			// One trailing backslash is removed so the exact string comparison in AddFiles
			// matches, e.g. "C:\Data\Seq1\" becomes "C:\Data\Seq1".
			if (keepThis.EndsWith("\\"))
				keepThis = keepThis.Substring(0, keepThis.Length - 1);
			// Each '|'-separated segment is searched as its own root.
			foreach (string item in path.Split('|'))
				AddFiles(item, keepThis);
		}
		/// <summary>
		/// Fetches all necessary ECM Services.
		/// </summary>
		private void GetECMServices()
		{
			// If the object keeper has no "EcmServices" entry, container is null and both service
			// fields stay null.
			IServiceProvider container = (IServiceProvider)((Hashtable)HpCore.getInstance().GetObjectKeeper())["EcmServices"];
			if (container != null)
			{
				mVcsService = (IVcsService)container.GetService(typeof(IVcsService));
				mVcsFacade = (IVcsFacade)container.GetService(typeof(IVcsFacade));
			}
		}
		/// <summary>
		/// Helper Function tp add all SequenceFiles to be considered in a directory..
		/// </summary>
		/// <param name="dir">Directory to start search.</param>
		/// <param name="keepthis">Directory to be ignored in width search.</param>
		private void AddFiles(string dir, string keepthis)
		{
			// SortDirectory fills these lists by classifying the subfolders of dir; its return
			// value says whether dir itself is a sequence directory.
			List<string> msFolders = new List<string>();
			List<string> singleDataFolders = new List<string>();
			List<string> sourceFolders = new List<string>();
			List<string> otherFolders = new List<string>();

			//is dir a valid SequenceFile.
			if (SequenceFileSystem.SortDirectory(dir, msFolders, singleDataFolders, sourceFolders, otherFolders))
			{
				//Don't add sequence with no results.
				if (msFolders.Count > 0 && string.Compare(dir, keepthis) != 0)
				{
					if (mVcsService.IsAttached(dir))
					{
						IVcsWorkingCopyItem info = null;
						// A failed info lookup leaves info null, so the item is left out instead
						// of aborting the scan.
						try
						{
							info = mVcsService.GetVcsInfo(dir);
						}
						catch
						{ }

						if (info != null)
						{
							DataRow newrow = dtDirectories.NewRow();
							newrow[columnDirectory] = dir;
							newrow[columnEcmInformation] = info.RepositoryLocationUI;
							newrow[columnLocalVersion] = info.VersionUI;

							// The icon has four variants: for example, a locally changed sequence
							// that is not self-assembled gets mBmSequence, and an unchanged
							// self-assembled one gets mBmSelfAssembledUnchanged.
							bool isChanged = ContainerMetadata.IsSet(dir);
							bool isSelfAssembled = ContainerMetadata.IsSelfAssembled(dir);

							if (isChanged)
							{
								if (isSelfAssembled)
								{
									newrow[columnImage] = mBmSelfAssembled;
								}
								else
								{
									newrow[columnImage] = mBmSequence;
								}
							}
							else
							{
								if (isSelfAssembled)
								{
									newrow[columnImage] = mBmSelfAssembledUnchanged;
								}
								else
								{
									newrow[columnImage] = mBmSequenceUnchanged;
								}
							}
							newrow[columnLocallyModified] = isChanged;
							// The last write time feeds the age filters in
							// cbSelection_SelectedIndexChanged.
							newrow[columnLastModified] = Directory.GetLastWriteTime(dir).ToString();
							// Nothing starts out selected, so the OK button deletes nothing until
							// the user chooses rows.
							newrow[columnSelected] = false;
							// IsSequence drives the single-run and sequence filters.
							newrow[columnIsSequence] = true;
							dtDirectories.Rows.Add(newrow);
						}
					}
				}
				//Serach extension directory for more Sequences.
				for (int i = 0; i < otherFolders.Count; i++)
				{
					// Extension folders are searched recursively with the same exclusion;
					// single-run folders are not searched further.
					AddFiles(otherFolders[i], keepthis);
				}
				//Add single runs.
				for (int i = 0; i < singleDataFolders.Count; i++)
				{
					// Single runs are added whether or not the sequence had results, and they
					// always get a single-run icon without a self-assembled check.
					string item = singleDataFolders[i];
					if (string.Compare(item, keepthis) != 0)
					{
						if (mVcsService.IsAttached(item))
						{
							IVcsWorkingCopyItem info = null;
							try
							{
								info = mVcsService.GetVcsInfo(item);
							}
							catch
							{ }
							if (info != null)
							{
								DataRow newrow = dtDirectories.NewRow();
								newrow[columnDirectory] = item;
								newrow[columnEcmInformation] = info.RepositoryLocationUI;
								newrow[columnLocalVersion] = info.VersionUI;
								bool isChanged = ContainerMetadata.IsSet(item);
								if (isChanged)
								{
									newrow[columnImage] = mBmSingleRun;
								}
								else
								{
									newrow[columnImage] = mBmSingleRunUnchanged;
								}
								newrow[columnLocallyModified] = isChanged;
								newrow[columnLastModified] = Directory.GetLastWriteTime(item).ToString();
								newrow[columnSelected] = false;
								newrow[columnIsSequence] = false;
								dtDirectories.Rows.Add(newrow);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Deletion runs before Close; btOk also carries DialogResult.OK for the caller.
		/// </summary>
		private void btOk_Click(object sender, System.EventArgs e)
		{
			DeleteFiles(CleanupMode.ShowDialog);
			Close();
		}

		private void btCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Function to call the help.
		/// </summary>
		private static void OnHelpRequested()
		{
			HpCore h = HpCore.getInstance();
			// Opens the help context with the ChemStation main window as its owner.
			NativeMethods.VwmCallHelpSystemContext(h.hwndChemTop, 30500);
		}

		private void btHelp_Click(object sender, System.EventArgs e)
		{
			OnHelpRequested();
		}

		private void DlgDataCleanup_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			OnHelpRequested();
		}

		/// <summary>
		/// Sets the row highlight to the check box setting.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dataGridViewDirs_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			// Copies the user's row highlight into the Selected cell, so highlighting a row marks
			// it for deletion.
			if (e.StateChanged == DataGridViewElementStates.Selected)
			{
				e.Row.Cells["Selected"].Value = e.Row.Selected;
			}
		}

        [SuppressMessage("Microsoft.Performance", "CA1817:DoNotCallPropertiesThatCloneValuesInLoops")]
		private void dataGridViewDirs_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			//Sets Checkbox and Highlightingstate for all rows.
			if (e.ListChangedType == ListChangedType.ItemChanged)
			{
				for (int i = 0; i < dataGridViewDirs.Rows.Count; i++)
				{
					dataGridViewDirs.Rows[i].Selected = (bool)dataGridViewDirs["Selected", i].Value; ;
				}
			}
			if (e.ListChangedType == ListChangedType.Reset)
			{
				for (int i = 0; i < dataGridViewDirs.Rows.Count; i++)
				{
					dataGridViewDirs["Selected", i].Value = dataGridViewDirs.Rows[i].Selected;
				}
			}
		}

		private void DeselectAll()
		{
			for (int i = 0; i < dtDirectories.Rows.Count; i++)
			{
				dtDirectories.Rows[i][columnSelected] = false;
			}
		}

		private void SelectRows(string selection)
		{
			// A selection replaces the previous one rather than adding to it: everything is
			// cleared, then the rows matching the DataTable filter expression are marked.
			DeselectAll();
			DataRow[] selectedRows = dtDirectories.Select(selection);
			foreach (DataRow row in selectedRows)
			{
				row[columnSelected] = true;
			}
		}

		private void btAll_Click(object sender, System.EventArgs e)
		{
			for (int i = 0; i < dtDirectories.Rows.Count; i++)
			{
				dtDirectories.Rows[i][columnSelected] = true;
			}
		}

		private void btNone_Click(object sender, System.EventArgs e)
		{
			DeselectAll();
		}

		private void btSingle_Click(object sender, System.EventArgs e)
		{
			SelectRows("[IsSequence]=false");
		}

		private void btSequences_Click(object sender, System.EventArgs e)
		{
			SelectRows("[IsSequence]=true");
		}

		private void btToday_Click(object sender, System.EventArgs e)
		{
			// The cutoff is 24 hours before the current time, not midnight.
			DateTime now = DateTime.Now;
			now = now.Subtract(TimeSpan.FromDays(1));
			string dayAgo = "#" + now.ToString() + "#";
			SelectRows("[LastModified]<" + dayAgo);
		}

		private void btWeek_Click(object sender, System.EventArgs e)
		{
			DateTime now = DateTime.Now;
			now = now.Subtract(TimeSpan.FromDays(7));
			string weekAgo = "#" + now.ToString() + "#";
			SelectRows("[LastModified]<" + weekAgo);
		}

		private void cbSelection_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// A SelectedIndex of -1, or SelectEmpty, matches no case and leaves the current
			// selection unchanged.
			Selections selection = (Selections)cbSelection.SelectedIndex;

			switch (selection)
			{
				case Selections.SelectNone:
					DeselectAll();
					break;
				case Selections.SelectAll:
					for (int i = 0; i < dtDirectories.Rows.Count; i++)
					{
						dtDirectories.Rows[i][columnSelected] = true;
					}
					break;
				case Selections.SelectSingleRuns:
					SelectRows("[IsSequence]=false");
					break;
				case Selections.SelectSequences:
					SelectRows("[IsSequence]=true");
					break;
				case Selections.SelectOlderThanToday:
					// The cutoff is 24 hours back: at 10:00 on day 2, a row written at 09:00 on
					// day 1 is selected, but one written at 11:00 on day 1 is not. The invariant
					// culture fixes the date format inside the # literal.
					DateTime now = DateTime.Now;
					now = now.Subtract(TimeSpan.FromDays(1));
					string dayAgo = "#" + now.ToString(System.Globalization.CultureInfo.InvariantCulture) + "#";
					SelectRows("[LastModified]<" + dayAgo);
					break;
				case Selections.SelectOlderThanOneWeek:
					// now is reused here because switch sections share one scope.
					now = DateTime.Now;
					now = now.Subtract(TimeSpan.FromDays(7));
					string weekAgo = "#" + now.ToString(System.Globalization.CultureInfo.InvariantCulture) + "#";
					SelectRows("[LastModified]<" + weekAgo);
					break;
			}
		}

		private void dataGridViewDirs_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Resetting the combo to the blank entry lets the user pick the same filter again and
			// raise SelectedIndexChanged, since a manual click may have changed the selection.
			cbSelection.SelectedIndex = (int)Selections.SelectEmpty; ;
		}
	}
}
