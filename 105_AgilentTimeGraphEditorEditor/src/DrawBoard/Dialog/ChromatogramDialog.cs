/*
 * Imports a text file of time/value pairs into the shared TimeGraphEditorData as one diagram
 * holding one read-only line graph. The constructor fills the controls from saved settings, and
 * each text-change handler reports its result through SetErrorInfo, which sets the error icon, the
 * status label and whether OK is enabled. OK reads the file line by line and adds a point row for
 * each usable line. Only after at least one valid point does it replace earlier imports and write
 * the chosen options back to the settings.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Agilent.TimeGraphEditor.Interface;
using Editor = Agilent.TimeGraphEditor.Editor;
using Resources = Agilent.TimeGraphEditor.Editor.Properties.Resources;
using Settings = Agilent.TimeGraphEditor.Editor.Properties.Settings;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog
{
	public partial class ChromatogramDialog : Form
	{
		public TimeGraphEditorData Data { get; set; }

		/// <summary>
		/// Used as both the diagram path and the graph name, and as the key by which earlier
		/// imports are found and removed.
		/// </summary>
		private readonly string m_PathName = "Chromatogram";

		public ChromatogramDialog(TimeGraphEditorData data)
		{
			InitializeComponent();
			this.lblStatus.Text = "";
			this.Data = data;
			// Enum.Parse throws if the stored text is not a TimeUnit name. Index 1 means minutes
			// and anything else means seconds, the same mapping GetUserChromTimeUnit reads back.
			this.cmbTimeUnit.SelectedIndex = (TimeUnit)Enum.Parse(typeof(TimeUnit), Settings.Default.ChromatogramTimeUnit) == TimeUnit.Minutes ? 1 : 0;
			this.txtValueUnit.Text = Settings.Default.ChromatogramValueUnit;
			// NumericUpDown.Value throws ArgumentOutOfRangeException for stored values outside the
			// control's range, whose maximum is 9.
			this.numTimePrecision.Value = Settings.Default.ChromatogramTimePrecision;
			this.numValuePrecision.Value = Settings.Default.ChromatogramValuePrecision;
			// Setting Text raises txtChromatogramFile_TextChanged, so a remembered file that no
			// longer exists is flagged at once.
			if (!string.IsNullOrEmpty(Settings.Default.ChromatogramFolder) && !string.IsNullOrEmpty(Settings.Default.ChromatogramFile))
				this.txtChromatogramFile.Text = Path.Combine(Settings.Default.ChromatogramFolder, Settings.Default.ChromatogramFile);
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			OpenFileDialog fileDialog = new OpenFileDialog();
			fileDialog.CheckFileExists = true;
			fileDialog.CheckPathExists = true;
			fileDialog.Filter = Resources.Chromatogram_DataFileFilters;
			fileDialog.FilterIndex = Settings.Default.ChromatogramFileFilterIndex;
			fileDialog.Multiselect = false;
			fileDialog.Title = Resources.Chromatogram_LoadDialogTitle;
			// An empty box starts the browser in the saved folder (or the current directory) with
			// the saved file name. Otherwise it splits the typed path into folder and name.
			if (string.IsNullOrEmpty(this.txtChromatogramFile.Text))
			{
				if (string.IsNullOrEmpty(Settings.Default.ChromatogramFolder))
					fileDialog.InitialDirectory = Environment.CurrentDirectory;
				else
					fileDialog.InitialDirectory = Settings.Default.ChromatogramFolder;
				if (!string.IsNullOrEmpty(Settings.Default.ChromatogramFile))
					fileDialog.FileName = Settings.Default.ChromatogramFile;
			}
			else
			{
				fileDialog.InitialDirectory = Path.GetDirectoryName(this.txtChromatogramFile.Text);
				fileDialog.FileName = Path.GetFileName(this.txtChromatogramFile.Text);
			}
			if (fileDialog.ShowDialog() == DialogResult.OK)
			{
				this.txtChromatogramFile.Text = fileDialog.FileName;
				// Only the filter choice is saved here. The file location is stored only after a
				// successful import in btnOK_Click.
				Settings.Default.ChromatogramFileFilterIndex = fileDialog.FilterIndex;
				Settings.Default.Save();
			}
		}

		private void txtChromatogramFile_TextChanged(object sender, EventArgs e)
		{
			if (File.Exists(this.txtChromatogramFile.Text))
				SetErrorInfo(this.txtChromatogramFile, string.Empty);
			else
				SetErrorInfo(this.txtChromatogramFile, Resources.Chromatogram_ErrorFileDoesNotExist);
		}

		private void txtValueUnit_TextChanged(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(txtValueUnit.Text))
				SetErrorInfo(this.txtValueUnit, Resources.Chromatogram_NoValueUnit);
			else
				SetErrorInfo(this.txtValueUnit, string.Empty);
		}

		private void txtGraphText_TextChanged(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(txtGraphText.Text))
				SetErrorInfo(this.txtGraphText, Resources.Chromatogram_NoGraphText);
			else
				SetErrorInfo(this.txtGraphText, string.Empty);
		}
		
		/// <summary>
		/// OK and the status label follow only the latest call, whichever control it concerns.
		/// </summary>
		private void SetErrorInfo(Control control, string text)
		{
			if (string.IsNullOrEmpty(text))
			{
                this.m_ErrorProvider.SetError(control, string.Empty);
				this.lblStatus.Text = string.Empty;
				this.btnOK.Enabled = true;
			}
			else
			{
                this.m_ErrorProvider.SetError(control, text);
				this.lblStatus.Text = text;
				this.btnOK.Enabled = false;
            }
		}

		private TimeUnit GetUserChromTimeUnit()
		{
			return this.cmbTimeUnit.SelectedIndex == 1 ? TimeUnit.Minutes : TimeUnit.Seconds;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				// The true argument lets the reader detect the encoding from a byte order mark.
				using (StreamReader file = new StreamReader(this.txtChromatogramFile.Text, true))
				{
					TimeGraphEditorData.DiagramRow diagram = Data.Diagram.NewDiagramRow();
					diagram.DiagramType = DiagrammType.SINGLE.ToString();
					diagram.Path = this.m_PathName;
					diagram.PathText = this.txtGraphText.Text;
					// The extreme start values let the first point replace them. For example, a
					// first line "0.5 12" sets Stoptime to 0.5 and Minimum and Maximum to 12.
					diagram.Stoptime = Double.MinValue;
					diagram.StoptimeUnit = this.GetUserChromTimeUnit().ToString();

					TimeGraphEditorData.GraphRow graph = Data.Graph.NewGraphRow();
					graph.DiagramID = diagram.DiagramID;
					graph.Attribute = GraphAttribute.ReadOnlyColor.ToString();
					graph.DefaultValue = Double.NaN;
					graph.Functions = GraphFunction.Line.ToString();
					graph.GraphName = this.m_PathName;
					graph.GraphText = this.txtGraphText.Text;
					graph.Minimum = Double.MaxValue;
					graph.Maximum = Double.MinValue;
					// Builds a composite format string, so a precision of 2 yields "{0:F2}".
					graph.TimePrecision = "{0:F" + this.numTimePrecision.Value + "}";
					graph.TimeUnit = diagram.StoptimeUnit;
					graph.UnitText = this.txtValueUnit.Text;
					graph.ValuePrecision = "{0:F" + this.numValuePrecision.Value + "}";

					bool dataCheck = false;
					String line;
					string[] points;
					double time = 0.0d, value = 0.0d;

					while ((line = file.ReadLine()) != null)
					{
						// Commas, spaces and tabs all separate fields, so "1.5, 20" gives two
						// fields. Extra columns are ignored, and header lines that fail the
						// current-culture parse are skipped.
						points = line.Split(new char[] { ',', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
						if (points.Length >= 2 && Double.TryParse(points[0], out time) && Double.TryParse(points[1], out value))
						{
							// Runs once, on the first valid point, so a file without data leaves
							// the dataset untouched. The loop walks backwards so that removing a
							// row does not shift rows not yet visited.
							if (!dataCheck)
							{
								for (int i = Data.Diagram.Rows.Count - 1; i >= 0; i--)
								{
									TimeGraphEditorData.DiagramRow graphRow = (TimeGraphEditorData.DiagramRow)Data.Diagram.Rows[i];
									if (graphRow.Path == this.m_PathName)
										Data.Diagram.RemoveDiagramRow(graphRow);
								}
								Data.Diagram.AddDiagramRow(diagram);
								Data.Graph.AddGraphRow(graph);
								// The graph's default value becomes the first point's value.
								graph.DefaultValue = value;
								dataCheck = true;
							}
							if (time > diagram.Stoptime)
								diagram.Stoptime = time;
							if (value < graph.Minimum)
								graph.Minimum = value;
							if (value > graph.Maximum)
								graph.Maximum = value;

							TimeGraphEditorData.PointsRow pRow = Data.Points.NewPointsRow();
							pRow.GraphID = graph.GraphID;
							pRow.PointType = PointType.Line.ToString();
							pRow.Time = time;
							pRow.Value = value;
							Data.Points.AddPointsRow(pRow);
						}
					}
					// No line parsed, so the dialog stays open with an error and OK disabled.
					if (!dataCheck)
					{
						SetErrorInfo(this.txtChromatogramFile, Resources.Chromatogram_ErrorReadData + Environment.NewLine + Environment.NewLine + Resources.Chromatogram_DataFormatHint);
						return;
					}
				}

                // Settings are saved only after a successful import.
                Settings.Default.ChromatogramFile = Path.GetFileName(this.txtChromatogramFile.Text);
				Settings.Default.ChromatogramFolder = Path.GetDirectoryName(this.txtChromatogramFile.Text);
				Settings.Default.ChromatogramTimeUnit = GetUserChromTimeUnit().ToString();
				Settings.Default.ChromatogramValueUnit = this.txtValueUnit.Text;
				Settings.Default.ChromatogramTimePrecision = (int)this.numTimePrecision.Value;
				Settings.Default.ChromatogramValuePrecision = (int)this.numValuePrecision.Value;
				Settings.Default.Save();
				
				this.DialogResult = DialogResult.OK;
                this.Close();
			}
			catch (Exception exc)
			{
				// Any exception, such as a missing file, is shown in the status label and disables
				// OK. Rows already added to Data before the failure stay there.
				SetErrorInfo(this.txtChromatogramFile, Resources.Chromatogram_ErrorReadData + Environment.NewLine + Environment.NewLine + exc.Message + Environment.NewLine + Environment.NewLine + Resources.Chromatogram_DataFormatHint);
			}
		}
	}
}
