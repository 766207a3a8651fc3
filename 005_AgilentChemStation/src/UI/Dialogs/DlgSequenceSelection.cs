using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using System.Threading;
using Agilent.ChemStation.UI.ImageResourcesLib;
using Agilent.ClientServices.Storage;
using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.Util.ViewManagerHostFormLib;
using Agilent.ChemStation.FileSystem;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.UI.Dialogs
{
	public partial class DlgSequenceSelection : Form
	{
		#region Constros & Destructors
		/// <summary>
		/// Constructor
		/// </summary>
		public DlgSequenceSelection(string sequenceTemplate, string destinationDirectory)
		{
			// The scan runs to the end inside the constructor. The cancel dialog runs on its own
			// thread, and when that thread ends the scan stops.
			InitializeComponent();
			mSelection = "";                              // no selection made, for new selection must be intialized
			mSequenceTemplate = sequenceTemplate;         // store name of reference sequence and destination dir.
			mDestinationDirectory = destinationDirectory;
			ImageList small = new ImageList();
			small.ImageSize = new Size(16, 16);
			small.TransparentColor = Color.Magenta;
			small.Images.Add(ImageResources.GetBitmap("TreeView_SequenceData16"));
			small.Images.Add(ImageResources.GetBitmap("TreeView_ECMSequenceData16"));
			small.Images.Add(ImageResources.GetBitmap("TreeView_ECMSequenceData16_unchanged"));
			lvSequences.SmallImageList = small;
			GetECMService();
			btOk.Enabled = false;
			mDlgCancel = new DlgSequenceCancel();
			mThreadCancelDialog = new Thread(new ThreadStart(ShowCancelDialog));
			mThreadCancelDialog.Start();
			CollectItems();
		}
		#endregion


		#region RW Properties
		/// <summary>
		/// returns the selection made , empty string if cancel or error occured.
		/// </summary>
		public string SelectedSequence
		{
			get { return mSelection; }
		}

		#endregion

		#region RO Properties

		/// <summary>
		/// returns the number of Sequences found
		/// </summary>
		public int NumberOfSequences
		{
			get { return lvSequences.Items.Count; }
		}

		#endregion
		#region Methods
		private void GetECMService()
		{
			Agilent.ChemStation.hpcoreApi.HpCore hpCoreApi = Agilent.ChemStation.hpcoreApi.HpCore.getInstance();
			// Without an "EcmServices" entry, vcsService stays null and every item keeps image 0.
			IServiceProvider provider = (IServiceProvider)(((Hashtable)hpCoreApi.GetObjectKeeper())["EcmServices"]);

			if (provider != null)
				vcsService = provider.GetService(typeof(IVcsService)) as IVcsService;
		}

		private void ShowCancelDialog()
		{
			mDlgCancel.ShowDialog();
		}
		private void CollectFiles()
		{
			// Reset first, so a denied directory yields no files rather than the previous
			// directory's list.
			mFiles = new string[0];
			try
			{
				// mSequenceTemplate is the search pattern and is matched in every subdirectory.
				mFiles = Directory.GetFiles(mDir, mSequenceTemplate, SearchOption.AllDirectories);
			}
			catch (System.UnauthorizedAccessException)
			{
				 // No read permission to mDir. (p.e.NAS, C: or other not allowed dir.
			}
			catch (IOException)
			{
				// mDir became unreachable or a path was too long; no files from this root.
			}
		}

		/// <summary>
		/// Reads all sequence files (*.S directories) in mDestinationDirectory
		/// performing a partial comparison for them.
		/// </summary>
		private void CollectItems()
		{
			#region DirCollecting

			int overallFiles = 0;
			int filesProccessed = 0;
			// A '|'-separated list of roots; missing roots are skipped. For example
			// "C:\Data|D:\Data" scans two roots.
			string[] DirectoryList = mDestinationDirectory.Split('|');
			foreach (string sourceDir in DirectoryList)
			{
				if (Directory.Exists(sourceDir))
				{
					mDir = sourceDir;
					mThreadCollectFiles = new Thread(new ThreadStart(CollectFiles));
					mThreadCollectFiles.Start();
					// kill the thread collecting files once the cancel dialog has been closed.
					while (mThreadCollectFiles.IsAlive)
					{
						if (!mThreadCancelDialog.IsAlive)
						{
							mThreadCollectFiles.Abort();
							break;
						}
						Thread.Sleep(1);
					}
					Array.Sort(mFiles);
					// The progress total grows one directory at a time. After roots with 3 and 5
					// files it reads 8.
					overallFiles += mFiles.Length;
					if (mFiles.Length > 0)
					{
						foreach (string dir in mFiles)
						{
							// The parent folder of each found file is the list entry and the value
							// SelectedSequence returns.
							string fileName = Directory.GetParent(dir).FullName;
							mDlgCancel.UpdateScanDir(fileName, filesProccessed++, overallFiles);
							#endregion
							string tooltip = "";
							if (AcqPartialCompareSequences(Path.Combine(fileName, mSequenceTemplate), ref tooltip))
							{
								// The third column counts *.D result folders at any depth below
								// the sequence folder.
								string[] resultDirs = Directory.GetDirectories(fileName, "*.D", SearchOption.AllDirectories);
								ListViewItem item = new ListViewItem(fileName);
								item.ImageIndex = 0;
								// Image 0 is plain, 1 is attached with metadata set, and 2 is
								// attached without it. This follows the order the images were
								// added in the constructor.
								if (vcsService != null && vcsService.IsAttached(fileName))
								{
									bool isSet = ContainerMetadata.IsSet(fileName);
									if (isSet)
									{
										item.ImageIndex = 1;
									}
									else
									{
										item.ImageIndex = 2;
									}
								}
								item.SubItems.Add(Directory.GetCreationTime(fileName).ToString());
								item.SubItems.Add(resultDirs.Length.ToString());
								item.ToolTipText = tooltip;
								lvSequences.Items.Add(item);
							}
							// Closing the cancel dialog ends the loop over this directory's files.
							if (!mThreadCancelDialog.IsAlive)
							{
								break;
							}
						} // foreach
					} // if
				} // if (Directory.Exists(sourceDir))
			}
			mDlgCancel.CancelDialog();
			// print CP to remove stale part in queue
			Agilent.ChemStation.hpcoreApi.HpCore hpCoreApi = Agilent.ChemStation.hpcoreApi.HpCore.getInstance();
			IntPtr hwndChem = CpProxy.GetCpHandle(hpCoreApi.hwndChemTop, "CP2");
			CpProxy ChemstationProxy = new CpProxy(hwndChem);
			ChemstationProxy.Execute("print");
			// no items found
			if (lvSequences.Items.Count == 0)
			{
				// The list is disabled and holds one message row, so NumberOfSequences then
				// reports 1.
				lvSequences.Enabled = false;
				ResourceManager RM = new ResourceManager(typeof(DlgSequenceSelection));
				string strNoMatchesFound = RM.GetString("resNoMatchingSeq");
				ListViewItem lvItem = new ListViewItem(strNoMatchesFound);
				lvSequences.Items.Add(lvItem);
			}
			// create sorter after we have added the items....
			mSorter = new PAListViewItemSorter();
			// With a sorter set, ListView sorts again on every Add, so it is assigned only after
			// filling.
			lvSequences.ListViewItemSorter = mSorter;
		}
		/// <summary>
		/// Performes a comparison of the two sequences for enabling or disabling a sequence at run time.
		/// </summary>
		/// <param name="destinationSequence">full path to sequence file e.g. "c:\temp\sequence.S\sequence.sek"</param>
		/// <param name="tooltip">tool tip to indicate why sequences mismatch (if comparison fails / returns false)</param>
		/// <returns> true in case of partial match, false if no match</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		private static bool AcqPartialCompareSequences(string destinationSequence, ref string tooltip)
		{
			// Checks run in a fixed order: DataDir, then current DataSeqSubDir against stored
			// SeqOrigSubPath, then DataNaming, SeqTable1 and SeqTable2. The first mismatch leaves
			// false. An exception after SeqTable1 matched returns true.
			bool blPartialMatch = false;  // initialize false
			HpCore hpCoreApi = HpCore.getInstance();
			// create instance of reg lib via handle
			RegLib regLib = new RegLib(hpCoreApi.hRegLibId);
			Reg rSrcSeq = regLib.reg("_sequence");
			Reg rDstSeq = new Reg("_DestSeq");
			try
			{
				// lock src reg in numeric reg lib
				rSrcSeq.Lock(true);
				// create new instance of src and dst reg, which does not kill Acq reg.
				rDstSeq.Lock(true);
				rDstSeq.LoadObj(destinationSequence, 1, 1);
				// compare data directory first, if it fails there is no match
				string strSrcKey = (string)rSrcSeq.obj(1).tab("SeqParm").hdr("DataDir").Value;
				string strDstKey = (string)rDstSeq.obj(1).tab("SeqParm").hdr("DataDir").Value;
				// The tooltip takes the destination Comment even when a later check fails.
				tooltip = (string)rDstSeq.obj(1).tab("SeqParm").hdr("Comment").Value;
				if (strSrcKey == strDstKey)
				{
					// compare sequence sub directory, if it fails there is no match
					strSrcKey = (string)rSrcSeq.obj(1).tab("SeqParm").hdr("DataSeqSubDir").Value;
					strDstKey = (string)rDstSeq.obj(1).tab("SeqParm").hdr("SeqOrigSubPath").Value;
					if (strSrcKey == strDstKey)
					{
						// compare data naming 
						short srcDataNaming = (short)rSrcSeq.obj(1).tab("SeqParm").hdr("DataNaming").Value;
						short dstDataNaming = (short)rDstSeq.obj(1).tab("SeqParm").hdr("DataNaming").Value;
						if (srcDataNaming == dstDataNaming)
						{
							// OK, try to compare the given tables 
							Tab srcSeqParm = rSrcSeq.obj(1).tab("SeqTable1");
							Tab dstSeqParm = rDstSeq.obj(1).tab("SeqTable1");
							blPartialMatch = CompareTables(srcSeqParm, dstSeqParm);
							if (blPartialMatch)
							{
								// try to compare second seq table
								srcSeqParm = rSrcSeq.obj(1).tab("SeqTable2");
								dstSeqParm = rDstSeq.obj(1).tab("SeqTable2");
								blPartialMatch = CompareTables(srcSeqParm, dstSeqParm);
							} // if (blPartialMatch)
						} // if (srcDataNaming == dstDataNaming)
					} // if (strSrcKey == strDstKey)
				} // if (strSrcKey == strDstKey)
			}
			catch
			{
				// keep the result reached so far
			} // catch
			finally
			{
				rSrcSeq.Unlock();
				rDstSeq.Unlock();
			} // finally
			return blPartialMatch;
		} // AcqCompareSequences()


		/// <summary>
		/// Compares injectorTable with specified sequence table.
		/// </summary>
		/// <param name="tabSource">src sequence table</param>
		/// <param name="tabDest">dest sequence table</param>
		/// <returns></returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		private static bool CompareTables(Tab tabSource, Tab tabDest)
			{
			// The destination rows must match the first rows of the source, so the source may be
			// longer. For example, with source 10 rows and destination 6, rows 1 to 6 are
			// compared; with destination 11 there is no match. Rows are 1-based, and DataFilename
			// is compared ignoring case. An exception before a mismatch is found leaves true.
			bool blPartialCompare = true; // default
			try
			{
				// make sure both tables have the same entries
				if ((int)tabSource.hdr("NumberOfRows").Value >= (int)tabDest.hdr("NumberOfRows").Value)
				{
					// check vial positiones
					for (int i = 1; i <= (int)tabDest.hdr("NumberOfRows").Value; i++)
					{
						// Cells are stored as short and widened to int.
						int nSourceVial = (short)tabSource[i, "InjVial"];
						int nDestVial = (short)tabDest[i, "InjVial"];
						if (nSourceVial != nDestVial)
						{
							blPartialCompare = false;
							break;
						}
						// check type entry
						int nSourceType = (short)tabSource[i, "SampleType"];
						int nDestType = (short)tabDest[i, "SampleType"];
						if (nSourceType != nDestType)
						{
							blPartialCompare = false;
							break;
						}
						string DataFilenameSource = (string)tabSource[i, "DataFilename"];
						string DataFilenameDest = (string)tabDest[i, "DataFilename"];
						if (string.Compare(DataFilenameSource, DataFilenameDest, true) != 0)
						{
							blPartialCompare = false;
							break;
						}
					}
				}
				else
				{
					blPartialCompare = false;   // itnerns or sample does not match
				}
			}
			catch
			{
				// keep the result reached so far
			} // try - catch
			return blPartialCompare;
		} // CompareTables()
		#endregion

		#region Event-Handlers
		/// <summary>
		/// selection changed event handler
		/// </summary>
		private void lvSequences_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lvSequences.SelectedItems.Count > 0)
			{
				// SubItems[0] holds the sequence folder path.
				mSelection = lvSequences.SelectedItems[0].SubItems[0].Text;
				btOk.Enabled = true;
			}
			else
			{
				mSelection = "";
				btOk.Enabled = false;
			}
		}
		/// <summary>
		/// double click event handler
		/// </summary>
		private void lvSequences_DoubleClick(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// new sequence button event handler
		/// </summary>
		private void btNew_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			// New also closes with OK; the empty SelectedSequence tells it apart from a chosen
			// sequence.
			mSelection = "";
			this.Close();
		}

        private static void OnHelpRequested()
		{
			HpCore HpApi = HpCore.getInstance();
			NativeMethods.VwmCallHelpSystemContext(HpApi.hwndChemTop, 1145);
		}

		/// <summary>
		/// help button event handler
		/// </summary>
		private void btHelp_Click(object sender, EventArgs e)
		{
			OnHelpRequested();
		}

		private void lvSequences_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// Clicking the current column again toggles the order, and another column starts
			// descending.
			if (e.Column == mSorter.SortColumn)
			{
				// Reverse the current sort direction for this column
				if (mSorter.Order == SortOrder.Ascending)
				{
					mSorter.Order = SortOrder.Descending;
				}

				else
				{
					mSorter.Order = SortOrder.Ascending;
				}
			}
			else
			{
				// Set the column m_sortby and default to decsending as we want tho show the newest sequences first
				mSorter.SortColumn = e.Column;
				mSorter.Order = SortOrder.Descending;
			}
			// Perform the sort with these new sort options.
			lvSequences.Sort();
		}
		private void DlgSequenceSelection_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			OnHelpRequested();
		}


		private void DlgSequenceSelection_FormClosing(object sender, FormClosingEventArgs e)
		{
			mThreadCancelDialog.Abort();

		}

		#endregion

		#region Data
		private string mSelection;    // holds actual selection
        private string[] mFiles = null;   // holds result of static method Directory.GetFiles()
		private String mDir;          // holds the dir to be parsed for files.
		private PAListViewItemSorter mSorter;  // sorting of the listview
		private Thread mThreadCancelDialog;    // required for time-out if network flukes
		private Thread mThreadCollectFiles;
		private string mSequenceTemplate;
		private string mDestinationDirectory;

		// cancel progress dialog
		private DlgSequenceCancel mDlgCancel;

		#endregion

	}
}
