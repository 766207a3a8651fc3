/*
 * Hosts several device method editors (RCUserControlBase) as tab pages, or directly in panel1 when
 * exactly one is registered, and passes ApplySettings, ExecuteAction, IsConsistent, IsDirty,
 * ShowHelp and unloading on to them. Add registers each editor and turns its expected traces into
 * diagram, graph and point rows in one shared TimeGraphEditorData, shown in the lower pane of the
 * split container. Add must run before LoadHostedControl, which creates the tabs; with
 * DelayLoadControls set, editors other than the selected one load only when their tab is first
 * selected. OnExpectedTrace events from an editor rewrite that trace's points and ranges, and a
 * timer tick later reassigns the data source. GetOptions and SetOptions save and restore the
 * splitter percentage, the pane's collapsed state and the visibility of each trace as a
 * semicolon-separated key/value string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.ObveTo.Properties;
using System.Globalization;


namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
	internal partial class CombinedMethodUserControl : RCUserControlBase,
		IRCDataChangeNotificationClient
	{
		/// <summary>
		/// Per-editor state: TraceIDs[i] is the graph row ID created for expectedTraces[i], and
		/// bControlLoaded records whether LoadHostedControl has run on baseUI, which decides
		/// whether settings, consistency, dirty and unload calls are passed on.
		/// </summary>
		private class DeviceInfo
		{
			public int[] TraceIDs;
			public bool bControlLoaded;
			public bool bSelect;
			public RCUserControlBase baseUI;
			public ExpectedTrace[] expectedTraces;
			public TabPage tabPageMethod;
		}
		/// <summary>
		/// Splitter position as a percentage of the split container height, so a restored position
		/// scales with the control's current height.
		/// </summary>
		private double m_SplitterPercentage = 75;

		/// <summary>
		/// Registration order from Add gives the tab order; the list is emptied by
		/// UnloadHostedControl.
		/// </summary>
		private readonly List<DeviceInfo> m_DeviceInfo = new List<DeviceInfo>();

		/// <summary>
		/// One dataset holds the traces of all devices; methods read it back from
		/// timeGraphEditorControl.DataSource before changing it and assign it again afterwards.
		/// </summary>
		private Agilent.TimeGraphEditor.Interface.TimeGraphEditorData timeGraphEditorData = new Agilent.TimeGraphEditor.Interface.TimeGraphEditorData();
		public CombinedMethodUserControl()
		{
			// The dataset is emptied before any Add, so only rows created by AddExpectedTraces are
			// shown.
			timeGraphEditorData.Diagram.Rows.Clear();
			timeGraphEditorData.Graph.Rows.Clear();
			timeGraphEditorData.Points.Rows.Clear();

			InitializeComponent();
			timeGraphEditorControl.EnableScroll = false;
			timeGraphEditorControl.EnableDoButtons = false;
			timeGraphEditorControl.EnableFunctions = false;
			timeGraphEditorControl.EnableMove = false;
			timeGraphEditorControl.EnableStep = false;
			timeGraphEditorControl.AllowDataEditing = false;
			// Unlike the other constructor, this one also turns off chromatogram loading in the
			// graph control.
			timeGraphEditorControl.EnableLoadChromatogram = false;
		}

		/// <summary>
		/// Registers one editor through Add during construction; further editors can still be added
		/// before LoadHostedControl.
		/// </summary>
		public CombinedMethodUserControl(RCUserControlBase MethodUI, ExpectedTrace[] expectedTraces, String TabTitle, Icon icon, bool bSelect)
		{
			timeGraphEditorData.Diagram.Rows.Clear();
			timeGraphEditorData.Graph.Rows.Clear();
			timeGraphEditorData.Points.Rows.Clear();

			InitializeComponent();

			Add(MethodUI, expectedTraces, TabTitle, icon, bSelect);
			timeGraphEditorControl.EnableScroll = false;
			timeGraphEditorControl.EnableDoButtons = false;
			timeGraphEditorControl.EnableFunctions = false;
			timeGraphEditorControl.EnableMove = false;
			timeGraphEditorControl.EnableStep = false;
			timeGraphEditorControl.AllowDataEditing = false;
		}

		/// <summary>
		/// A null MethodUI is ignored. The TabPage is created here but only added to tabControlMain
		/// by LoadHostedControl.
		/// </summary>
		public void Add(RCUserControlBase MethodUI, ExpectedTrace[] expectedTraces, String TabTitle, Icon icon, bool bSelect)
		{
			if(MethodUI != null)
			{
				DeviceInfo newDevice = new DeviceInfo();
				newDevice.bSelect = bSelect;
				newDevice.baseUI = MethodUI;
				newDevice.baseUI.OnExpectedTrace += MethodUI_OnExpectedTrace;
				newDevice.expectedTraces = expectedTraces;
				if(expectedTraces != null)
				{
					// Sized to match expectedTraces so AddExpectedTraces can store one graph ID
					// per trace by index.
					newDevice.TraceIDs = new int[expectedTraces.Length];
				}
				AddExpectedTraces(newDevice.expectedTraces, ref newDevice.TraceIDs, TabTitle);
				// An ImageIndex of -1 leaves the tab without an image; otherwise the icon just
				// appended is the last entry of imageList1.
				int iconIndex = -1;
				if (icon != null)
				{
					this.imageList1.Images.Add(icon);
					iconIndex = imageList1.Images.Count - 1;
				}
				newDevice.tabPageMethod = new TabPage();
				newDevice.tabPageMethod.Location = new System.Drawing.Point(4, 22);
				newDevice.tabPageMethod.Name = "tabPageMethod";
				newDevice.tabPageMethod.Padding = new System.Windows.Forms.Padding(3);
				newDevice.tabPageMethod.Size = new System.Drawing.Size(440, 267);
				newDevice.tabPageMethod.TabIndex = 0;
				newDevice.tabPageMethod.Text = TabTitle;
				newDevice.tabPageMethod.UseVisualStyleBackColor = true;
				newDevice.tabPageMethod.BackColor = SystemColors.GradientInactiveCaption;
				newDevice.tabPageMethod.ImageIndex = iconIndex;
				m_DeviceInfo.Add(newDevice);
			}
		}

		/// <summary>
		/// Converts the stored percentage to pixels, rounded to the nearest pixel: 75 percent of a
		/// height of 401 gives 300.75, plus 0.5, truncated to 301.
		/// </summary>
		private void ApplySplitterPersentageToUI()
		{
			splitContainer1.SplitterDistance = (int)((m_SplitterPercentage * splitContainer1.Height) / 100 + 0.5);
		}

		private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
		{
			UpdateSplitterPersentageFromUI();
		}

		/// <summary>
		/// Inverse of ApplySplitterPersentageToUI: a distance of 300 in a height of 400 gives 75.0.
		/// </summary>
		private void UpdateSplitterPersentageFromUI()
		{
			m_SplitterPercentage = (100.0 * splitContainer1.SplitterDistance) / splitContainer1.Height;
		}
		
		/// <summary>
		/// Read by LoadHostedControl and by the tab Selecting handler, so it must be set before
		/// LoadHostedControl to have an effect.
		/// </summary>
		public bool DelayLoadControls
		{
			get
			{
				return this.m_bDelayLoadControls;
			}
			set
			{
				this.m_bDelayLoadControls = value;
			}
		}

		/// <summary>
		/// Set by UpdateData when the method is reloaded from file or device; while true, IsDirty
		/// reports true and ApplySettings asks before saving.
		/// </summary>
		public bool InstrumentMethodChanged
		{
			get
			{
				return this.m_bInstrumentMethodChanged;
			}
			set
			{
				this.m_bInstrumentMethodChanged = value;
			}
		}

		/// <summary>
		/// ApplySettings sets this to true only when the user declines to save over a reloaded
		/// method, and to false otherwise.
		/// </summary>
		public bool PreventDataChange
		{
			get
			{
				return this.m_bPreventDataChange;
			}
			set
			{
				this.m_bPreventDataChange = value;
			}
		}
		
		/// <summary>
		/// Operators may not apply settings while a method or sequence runs. If the method was
		/// reloaded meanwhile, any answer other than Yes skips saving and leaves
		/// InstrumentMethodChanged set, so the control stays dirty. Only editors that have been
		/// loaded apply their settings.
		/// </summary>
		public override void ApplySettings(bool bImmediately)
		{
			InstrumentContext instrument = AppContext.getInstance().Instrument;

			// The run check applies only at operator access level.
			if(instrument.AccessLevel == InstrumentContext.EAccessLevel.eOperator)
			{
				if (instrument.MethodRunning || instrument.SequenceRunning)
				{
					throw new RapidControlAdapterException(Resources.STR_APPLY_SETTINGS_NOT_ALLOWED_DURING_RUN);
				}
			}

			m_bPreventDataChange = false;
			bool bProceedSaving = true;
			if (this.m_bInstrumentMethodChanged)
			{
				DialogResult result = MessageBox.Show(Resources.STR_METHOD_CHANGED_WHILE_EDITING,
													Resources.STR_METHOD_CHANGED_WHILE_EDITING_TITLE,
													 MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (result != DialogResult.Yes)
				{
					bProceedSaving = false;
					m_bPreventDataChange = true;
				}
			}
			if (bProceedSaving)
			{
				foreach (DeviceInfo device in m_DeviceInfo)
				{
					if (device.bControlLoaded)
						device.baseUI.ApplySettings(bImmediately);
				}
				this.m_bInstrumentMethodChanged = false;
			}
		}

		public override bool CanClose()
		{
			return base.CanClose();
		}

		/// <summary>
		/// Every editor is called even after one fails, and unlike IsConsistent and IsDirty this
		/// does not check bControlLoaded, so editors not yet loaded also receive the action.
		/// </summary>
		public override bool ExecuteAction(string ActionID, out String[] errors)
		{
			StringList errorsList = new StringList();
			bool bRet = true;
			String[] methodErrors;
			// The result is false if at least one editor returned false. Errors from all editors
			// are collected.
			foreach (DeviceInfo device in m_DeviceInfo)
			{
				if (device.baseUI != null && !device.baseUI.ExecuteAction(ActionID, out methodErrors))
				{
					if (methodErrors != null)
						errorsList.AddRange(methodErrors); 
					bRet = false;
				}
			}
			errors = errorsList.ToArray();
			return bRet;
		}
		/// <summary>
		/// Writes the splitter percentage first, then, only when expected traces exist, the
		/// collapsed flag (1 collapsed, 0 shown) and one entry per graph keyed by its diagram
		/// PathText (Title|TraceName) with 1 for visible and 0 for hidden, joined with ';'.
		/// </summary>
		public string GetOptions()
		{
			StringList strOptions = new StringList();
			StringKeyValuePair splitterValue = new StringKeyValuePair("SplitterDistancePercentage", this.m_SplitterPercentage);
			strOptions.Add(splitterValue.ToString());
			if (m_bExpectedTracesAvailable)
			{
				if (splitContainer1.Panel2Collapsed)
				{
					StringKeyValuePair splitterCollapsedValue = new StringKeyValuePair("SplitterCollapsed", 1);
					strOptions.Add(splitterCollapsedValue.ToString());
				}
				else
				{
					StringKeyValuePair splitterCollapsedValue = new StringKeyValuePair("SplitterCollapsed", 0);
					strOptions.Add(splitterCollapsedValue.ToString());
				}
			}
			if (m_bExpectedTracesAvailable)
			{
				// Reading the control's current data source captures visibility the user changed
				// in the graph tree.
				timeGraphEditorData = timeGraphEditorControl.DataSource;
				foreach (Agilent.TimeGraphEditor.Interface.TimeGraphEditorData.GraphRow graph in timeGraphEditorData.Graph)
				{
					Agilent.TimeGraphEditor.Interface.TimeGraphEditorData.DiagramRow diagramRow = timeGraphEditorData.Diagram.FindByDiagramID(graph.DiagramID);
					if (graph.Visible)
					{
						StringKeyValuePair visibleValue = new StringKeyValuePair(diagramRow.PathText, 1);
						strOptions.Add(visibleValue.ToString());
					}
					else
					{
						StringKeyValuePair visibleValue = new StringKeyValuePair(diagramRow.PathText, 0);
						strOptions.Add(visibleValue.ToString());
					}
				}
			}
			return strOptions.ToString(';');
		}
		
		/// <summary>
		/// Editors not yet loaded are skipped; the first inconsistent loaded editor makes the
		/// result false.
		/// </summary>
		public override bool IsConsistent()
		{
			bool bIsConsistent;
			foreach (DeviceInfo device in m_DeviceInfo)
			{
				if (device.baseUI != null && device.bControlLoaded)
				{
					bIsConsistent = device.baseUI.IsConsistent();
					if (!bIsConsistent)
						return false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// A pending reload of the method counts as dirty before any editor is asked.
		/// </summary>
		public override bool IsDirty()
		{
			if (this.InstrumentMethodChanged)
				return true;
			bool bIsDirty;
			foreach (DeviceInfo device in m_DeviceInfo)
			{
				if (device.baseUI != null && device.bControlLoaded)
				{
					bIsDirty = device.baseUI.IsDirty();
					if (bIsDirty)
						return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Adds a tab per editor in registration order; if several editors have bSelect, the last
		/// one sets the selected index. An editor loads now when delayed loading is off, it is the
		/// only editor, or it is selected; a single editor is placed straight into panel1 and the
		/// tab control is hidden.
		/// </summary>
		public override void LoadHostedControl()
		{
			int newSelectedIndex = 0;
			foreach (DeviceInfo device in m_DeviceInfo)
			{
				if(device.baseUI != null)
				{
					this.tabControlMain.Controls.Add(device.tabPageMethod);
					if (device.bSelect)
						newSelectedIndex = this.tabControlMain.Controls.Count - 1;
					if (m_bDelayLoadControls == false || m_DeviceInfo.Count == 1 || device.bSelect)
					{
						device.baseUI.LoadHostedControl();
						device.bControlLoaded = true;
						device.baseUI.Dock = DockStyle.Fill;
						if (m_DeviceInfo.Count == 1)
						{
							this.tabControlMain.Visible = false;
							this.panel1.Controls.Add(m_DeviceInfo[0].baseUI);
						}
						else
						{
							device.tabPageMethod.Controls.Add(device.baseUI);
						}
					}
					else
						device.bControlLoaded = false;
				}
			}
			// Covers the case where the tab chosen here was not loaded in the loop: with delayed
			// loading, three editors and none marked bSelect, no editor loads above and tab 0 is
			// loaded here.
			if (this.tabControlMain.Visible)
			{
				this.tabControlMain.SelectTab(newSelectedIndex);
				m_SelectedTab = this.tabControlMain.SelectedTab;

				LoadControlForTab(tabControlMain.SelectedTab);
			}
			// Keeps the strip with the check box from being hidden when the splitter is dragged
			// up.
			if (this.panelShowTimetableGraph.Visible)
				this.splitContainer1.Panel1MinSize = this.panelShowTimetableGraph.Height;
			
			base.LoadHostedControl();
		}

		/// <summary>
		/// Matches by reference; returns null for a page that was not registered, including null.
		/// </summary>
		private DeviceInfo FindDeviceInfo(TabPage tabPage)
		{
			foreach (DeviceInfo device in m_DeviceInfo)
			{
				if ((device.tabPageMethod == tabPage))
					return device;
			}
			return null;
		}
		
		/// <summary>
		/// Loads an editor at most once; the finally block restores the default cursor even when
		/// the editor's LoadHostedControl throws, and the exception still propagates.
		/// </summary>
		private void LoadControlForTab(TabPage page)
		{
			try
			{
				DeviceInfo device = FindDeviceInfo(page);
				if (device != null)
				{
					if (device.bControlLoaded == false)
					{
						Cursor.Current = Cursors.WaitCursor;
						Cursor.Show();
						device.baseUI.LoadHostedControl();
						device.bControlLoaded = true;
						device.baseUI.Dock = DockStyle.Fill;
						if (m_DeviceInfo.Count == 1)
						{
							this.tabControlMain.Visible = false;
							this.panel1.Controls.Add(m_DeviceInfo[0].baseUI);
						}
						else
						{
							device.tabPageMethod.Controls.Add(device.baseUI);
						}
					}
				}
			}
			finally
			{
				Cursor.Current = Cursors.Default;
				Cursor.Show();
			}
		}
		
		/// <summary>
		/// Leaving a tab whose loaded editor is inconsistent is refused with a beep. Before the
		/// first Selected event m_SelectedTab is null, which IsTabPageConsistent treats as
		/// consistent. With delayed loading the target editor is loaded before its tab is shown.
		/// </summary>
		private void tabControlMain_Selecting(object sender, TabControlCancelEventArgs e)
		{
			if (!IsTabPageConsistent(m_SelectedTab))
			{
				Console.Beep();
				e.Cancel = true;
			}
			else if (m_bDelayLoadControls)
			{
				LoadControlForTab(e.TabPage);
			}
		}
		
		/// <summary>
		/// Tab currently shown, updated only by the Selected event after a switch succeeds, so
		/// Selecting checks the tab being left.
		/// </summary>
		private TabPage m_SelectedTab;
		private bool m_bDelayLoadControls;
		
		private void tabControlMain_Selected(object sender, TabControlEventArgs e)
		{
			m_SelectedTab = e.TabPage;
		}
		
		/// <summary>
		/// Keys are compared case-insensitively; every key other than the two splitter keys is
		/// taken as a diagram PathText with 1 meaning visible. A percentage that fails to parse
		/// sets the field to 0, since TryParse writes 0 on failure. A duplicate diagram key or a
		/// non-numeric value throws, which is logged and skips the remaining options and the
		/// visibility update.
		/// </summary>
		public void SetOptions(string strOptions)
		{
			if (!string.IsNullOrEmpty(strOptions))
			{
				try
				{
					Dictionary<string,bool> diagramVisibility = new Dictionary<string,bool>();
					StringList options = StringList.FromString(strOptions, ';');
					foreach(string strOption in options)
					{
						StringKeyValuePair option = new StringKeyValuePair(strOption);

						if (string.Compare(option.Key, "SplitterDistancePercentage", true) == 0)
						{
							double.TryParse(option.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out this.m_SplitterPercentage);
						}
						else if (string.Compare(option.Key, "SplitterCollapsed", true) == 0)
						{
							// Collapse state is restored only when a trace pane exists; GetOptions
							// writes the percentage before this key, so it has already been read.
							if (m_bExpectedTracesAvailable)
							{
								if (Convert.ToInt32(option.Value) == 1)
								{
									this.splitContainer1.Panel2Collapsed = true;
									// Keeps the check box in line with the pane; when the value
									// actually changes, CheckedChanged also runs and applies or
									// stores the percentage.
									this.checkBoxShowTimetableGraph.Checked = false;
								}
								else
								{
									this.splitContainer1.Panel2Collapsed = false;
									this.checkBoxShowTimetableGraph.Checked = true;
								}
							}
						}
						else
						{
							diagramVisibility.Add(option.Key, Convert.ToInt32(option.Value) == 1);
						}
					}

					if (m_bExpectedTracesAvailable)
					{
						timeGraphEditorData = timeGraphEditorControl.DataSource;
						Agilent.TimeGraphEditor.Interface.TimeGraphEditorData.DiagramRow diagramRow;
						foreach (Agilent.TimeGraphEditor.Interface.TimeGraphEditorData.GraphRow graph in timeGraphEditorData.Graph)
						{
							diagramRow = timeGraphEditorData.Diagram.FindByDiagramID(graph.DiagramID);
							bool bVisible = true;
							// Graphs whose path is absent from the options keep their current
							// visibility.
							if (diagramVisibility.TryGetValue(diagramRow.PathText, out bVisible))
							{
								graph.Visible = bVisible;
							}
						}
						timeGraphEditorControl.DataSource = timeGraphEditorData;
					}
				}
				catch (Exception exc)
				{
					AppContext.getInstance().LogException(exc);
				}
			}
		}
		
		/// <summary>
		/// Shows help for the editor on the selected tab and falls back to the base help when no
		/// registered tab matches.
		/// </summary>
		public override void ShowHelp()
		{
			foreach (DeviceInfo device in m_DeviceInfo)
			{
				if (this.tabControlMain.SelectedTab == device.tabPageMethod)
				{
					device.baseUI.ShowHelp();
					return;
				}
			}
			base.ShowHelp();
		}
		
		/// <summary>
		/// Unsubscribes every editor, unloads only the loaded ones, then empties the list, so
		/// editors must be added again before another LoadHostedControl.
		/// </summary>
		public override void UnloadHostedControl()
		{
			foreach (DeviceInfo device in m_DeviceInfo)
			{
				if (device.baseUI != null)
				{
					device.baseUI.OnExpectedTrace -= new RCUIUpdateExpectedTraceEventHandler(MethodUI_OnExpectedTrace);
					if (device.bControlLoaded)
						device.baseUI.UnloadHostedControl();
				}
			}
			this.m_DeviceInfo.Clear();
			base.UnloadHostedControl();
		}
		
		/// <summary>
		/// Only method or pretreatment XML loaded from a file or a device marks the method as
		/// changed; other data types and reasons are ignored.
		/// </summary>
		public void UpdateData(ERapidControlDataType DataType, String NewData, EDataTypeChangeReason Reason)
		{
			if (DataType == ERapidControlDataType.MethodXml || DataType == ERapidControlDataType.PretreatXml)
			{
				if (Reason == EDataTypeChangeReason.LoadedFromFile || Reason == EDataTypeChangeReason.LoadedFromDevice)
					InstrumentMethodChanged = true;
			}
		}

		private bool m_bInstrumentMethodChanged;
		private bool m_bPreventDataChange;

		/// <summary>
		/// Null, unregistered or not yet loaded pages count as consistent.
		/// </summary>
		protected bool IsTabPageConsistent(TabPage page)
		{
			bool bPageConsistent;
			foreach (DeviceInfo device in m_DeviceInfo)
			{
				if (page == device.tabPageMethod && device.baseUI != null && device.bControlLoaded)
				{
					bPageConsistent = device.baseUI.IsConsistent();
					return bPageConsistent;
				}
			}
			return true;
		}

		/// <summary>
		/// Becomes true once any editor supplies at least one expected trace; it gates the collapse
		/// and visibility options and the timer refresh.
		/// </summary>
		bool m_bExpectedTracesAvailable = false;
		/// <summary>
		/// Disabling and re-enabling the timer restarts its interval on each event, so a burst of
		/// trace updates ends in one data source reassignment after the last event.
		/// </summary>
		private void MethodUI_OnExpectedTrace(RCUserControlBase Sender, int nTraceNumber, double[] dTime, double[] dData)
		{
			this.timerUpdateExpectedTraces.Enabled = false;
			UpdateExpectedTrace(Sender, nTraceNumber, dTime, dData);
			this.timerUpdateExpectedTraces.Enabled = true;
		}
		
		/// <summary>
		/// For the sending editor, every expected trace whose TraceNumber equals nTraceNumber gets
		/// its range, default value, stop time and points replaced. Times are divided by 60 to
		/// match the minute unit set in AddExpectedTraces: a largest time of 600 gives a stop time
		/// of 10.
		/// </summary>
		public void UpdateExpectedTrace(RCUserControlBase Sender, int nTraceNumber, double[] dTime, double[] dData)
		{
			timeGraphEditorData = timeGraphEditorControl.DataSource;
			foreach (DeviceInfo device in m_DeviceInfo)
			{
				if (device.baseUI == Sender)
				{
					for(int i = 0; i < device.expectedTraces.Length; i++)
					{
						if (nTraceNumber == device.expectedTraces[i].TraceNumber)
						{
							// Only as many points as the shorter of the two arrays are used.
							int cntData = dTime.Length;
							double dataMinimum = dData[0];
							double dataMaximum = dataMinimum;
							double dataMaximumTime = dTime[0];
							if (dData.Length < cntData)
								cntData = dData.Length;
							for(int j = 1; j < cntData; j++)
							{
								if (dataMinimum > dData[j])
									dataMinimum = dData[j];
								else if (dataMaximum < dData[j])
									dataMaximum = dData[j];
								if (dataMaximumTime < dTime[j])
									dataMaximumTime = dTime[j];
							}
							// Widens the range by 10 percent of each bound: a minimum of 2 and a
							// maximum of 10 become 1.8 and 11. If the bounds still coincide, as
							// when all values are 0, they are spread to -1 and 1.
							dataMinimum -= dataMinimum * 0.1;
							dataMaximum += dataMaximum * 0.1;
							if (dataMinimum == dataMaximum)
							{
								--dataMinimum;
								++dataMaximum;
							}

							// TraceIDs[i] links this trace to the graph row created for it in
							// AddExpectedTraces.
							Agilent.TimeGraphEditor.Interface.TimeGraphEditorData.GraphRow graph = timeGraphEditorData.Graph.FindByGraphID(device.TraceIDs[i]);
							Agilent.TimeGraphEditor.Interface.TimeGraphEditorData.DiagramRow diagram = timeGraphEditorData.Diagram.FindByDiagramID(graph.DiagramID);
							graph.Minimum = dataMinimum;
							graph.Maximum = dataMaximum;
							graph.DefaultValue = dData[0];
							diagram.Stoptime = (dataMaximumTime) / 60.0;

							// Old points are removed before the new ones are added, so the graph
							// shows only the latest data.
							Agilent.TimeGraphEditor.Interface.TimeGraphEditorData.PointsRow[] points = graph.GetPointsRows();
							foreach (Agilent.TimeGraphEditor.Interface.TimeGraphEditorData.PointsRow point in points)
							{
								point.Delete();
							}

							for (int j = 0; j < cntData; j++)
							{
								Agilent.TimeGraphEditor.Interface.TimeGraphEditorData.PointsRow row = timeGraphEditorData.Points.NewPointsRow();
								row.GraphID = graph.GraphID;
								row.PointType = Agilent.TimeGraphEditor.Interface.PointType.TimeValue.ToString();
								row.Time = (dTime[j]) / 60.0;
								row.Value = dData[j];

								timeGraphEditorData.Points.Rows.Add(row);
							}
						}
					}
				}
			}
			timeGraphEditorControl.DataSource = timeGraphEditorData;
		}

		/// <summary>
		/// Each trace becomes one tree diagram row, whose PathText (Title|TraceName) is the key
		/// used by GetOptions and SetOptions, one graph row in minutes and one point row per
		/// sample. An exception ends processing of the remaining traces without being reported,
		/// keeping rows already added.
		/// </summary>
		private void AddExpectedTraces(ExpectedTrace[] expectedTraces, ref int[] TraceIDs, String Title)
		{
			if(expectedTraces != null)
			{
				try
				{
					int exptraceIndex = 0;
					foreach(ExpectedTrace expTrace in expectedTraces)
					{
						m_bExpectedTracesAvailable = true;

						// Showing the check box strip makes the trace pane reachable; the lower
						// pane opens at once only if the box is already checked.
						panelShowTimetableGraph.Visible = true;
						if (checkBoxShowTimetableGraph.Checked)
						{
							this.splitContainer1.Panel2Collapsed = false;
						}
						timeGraphEditorControl.TreeBackgroundColor = SystemColors.GradientInactiveCaption;
						timeGraphEditorControl.FrameColor = SystemColors.GradientInactiveCaption;
						timeGraphEditorControl.BackgroundColor = Color.FromArgb(209, 215, 225);
						// Range and stop time are computed here the same way as in
						// UpdateExpectedTrace.
						int cntData = expTrace.DefaultExpectedTraceData.XData.Length;
						double dataMinimum = expTrace.DefaultExpectedTraceData.YData[0];
						double dataMaximum = dataMinimum;
						double dataMaximumTime = expTrace.DefaultExpectedTraceData.XData[0];
						if(expTrace.DefaultExpectedTraceData.YData.Length < cntData)
							cntData = expTrace.DefaultExpectedTraceData.YData.Length;
						for(int i = 1; i < cntData; i++)
						{
							if(dataMinimum > expTrace.DefaultExpectedTraceData.YData[i])
								dataMinimum = expTrace.DefaultExpectedTraceData.YData[i];
							else if(dataMaximum < expTrace.DefaultExpectedTraceData.YData[i])
								dataMaximum = expTrace.DefaultExpectedTraceData.YData[i];
							if(dataMaximumTime < expTrace.DefaultExpectedTraceData.XData[i])
								dataMaximumTime = expTrace.DefaultExpectedTraceData.XData[i];
						}
						dataMinimum -= dataMinimum * 0.1;
						dataMaximum += dataMaximum * 0.1;
						if(dataMinimum == dataMaximum)
						{
							--dataMinimum;
							++dataMaximum;
						}

						Agilent.TimeGraphEditor.Interface.TimeGraphEditorData.DiagramRow diagram = timeGraphEditorData.Diagram.NewDiagramRow();
						diagram.DiagramType = Agilent.TimeGraphEditor.Interface.DiagrammType.Tree.ToString();
						diagram.Path = Title + @"\" + expTrace.TraceName;
						diagram.PathText = Title + @"|" + expTrace.TraceName;
						diagram.Stoptime = (dataMaximumTime) / 60.0;
						diagram.StoptimeUnit = Agilent.TimeGraphEditor.Interface.TimeUnit.Minute.ToString();
						timeGraphEditorData.Diagram.Rows.Add(diagram);

						Agilent.TimeGraphEditor.Interface.TimeGraphEditorData.GraphRow graph = timeGraphEditorData.Graph.NewGraphRow();
						// The graph ID is stored so UpdateExpectedTrace can find this graph from
						// the trace index later.
						TraceIDs[exptraceIndex] = graph.GraphID;
						graph.DiagramID = diagram.DiagramID;
						graph.Attribute = Agilent.TimeGraphEditor.Interface.GraphAttribute.Curve.ToString();
						graph.UnitText = expTrace.YAxisTitle;
						graph.TimeUnit = Agilent.TimeGraphEditor.Interface.TimeUnit.Minute.ToString();
						graph.Minimum = dataMinimum;
						graph.Maximum = dataMaximum;
						graph.DefaultValue = expTrace.DefaultExpectedTraceData.YData[0];
						graph.TimePrecision = "{0:F3}";
						graph.ValuePrecision = "{0:F3}";
						graph.GraphName = expTrace.TraceName;
						graph.GraphText = expTrace.TraceName;
						graph.Functions = "Line";
						timeGraphEditorData.Graph.Rows.Add(graph);

						for (int i = 0; i < cntData; i++)
						{
							Agilent.TimeGraphEditor.Interface.TimeGraphEditorData.PointsRow row = timeGraphEditorData.Points.NewPointsRow();
							row.GraphID = graph.GraphID;
							row.PointType = Agilent.TimeGraphEditor.Interface.PointType.TimeValue.ToString();
							row.Time = expTrace.DefaultExpectedTraceData.XData[i] / 60.0;
							row.Value = expTrace.DefaultExpectedTraceData.YData[i];

							timeGraphEditorData.Points.Rows.Add(row);
						}
						exptraceIndex++;
					}
					timeGraphEditorControl.DataSource = timeGraphEditorData;
					timeGraphEditorControl.SelectTreeNodes(true);
				}
				catch
				{
				}
			}
		}
		
		/// <summary>
		/// On check, the pixel distance is restored from the stored percentage before the pane
		/// opens; on uncheck, the percentage is captured while the splitter distance is still
		/// valid, before collapsing.
		/// </summary>
		private void checkBoxShowTimetableGraph_CheckedChanged(object sender, EventArgs e)
		{
			if (this.checkBoxShowTimetableGraph.Checked)
			{
				ApplySplitterPersentageToUI();
				this.splitContainer1.Panel2Collapsed = false;
			}
			else
			{
				UpdateSplitterPersentageFromUI();
				this.splitContainer1.Panel2Collapsed = true;
			}
		}
		
		/// <summary>
		/// Acts once per burst: the tick disables the timer and reassigns the data source, and only
		/// when traces exist.
		/// </summary>
		private void timerUpdateExpectedTraces_Tick(object sender, EventArgs e)
		{
			this.timerUpdateExpectedTraces.Enabled = false;
			if (m_bExpectedTracesAvailable)
			{
				timeGraphEditorControl.DataSource = timeGraphEditorData;
			}
		}
	}
}
