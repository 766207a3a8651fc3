/*
 * Lets the user edit time-grid and value-grid spacings for the active diagrams, one diagram at a
 * time chosen in the combo box. The constructor copies each diagram's current spacings into a
 * GridValuePair working list. Selecting a diagram loads its pair into the two text boxes, and each
 * box's Validating handler checks the number against that diagram's Graph before storing it,
 * rounded, back into the pair. Nothing reaches the DrawBoardGraph grids until OK copies the pairs
 * over, so closing any other way discards the edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Agilent.TimeGraphEditor.Editor.DataStruct;
using Agilent.TimeGraphEditor.Editor.Properties;
using System.Globalization;
using System.Threading;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog
{
    public partial class GridDialog : Form
    {
        /// <summary>
        /// All graphs passed in; OK writes the edited spacings back to their Grid objects.
        /// </summary>
        private DrawBoardGraph[] m_graphs;
        /// <summary>
        /// Supplies the diagram lookup (DiagDict) and the Graph lookup (GraphDict), both keyed by
        /// graph ID.
        /// </summary>
        private InfoClass m_info;
        /// <summary>
        /// Working copies of the spacings, one per distinct diagram, keyed by the ID of the first
        /// active graph found for that diagram.
        /// </summary>
        private List<GridValuePair> gridvalues = new List<GridValuePair>();

        public GridDialog(DrawBoardGraph[] Graphs, InfoClass Info)
        {
            InitializeComponent();
            m_graphs = Graphs;
            m_info = Info;

            // Cancelling Validating in these handlers keeps focus in the box until it holds an
            // acceptable number; Validated runs only after a check that was not cancelled.
            this.txt_ValueGrid.Validating += new CancelEventHandler(txt_ValueGrid_Validating);
            this.txt_ValueGrid.Validated += new EventHandler(txt_ValueGrid_Validated);

            this.txt_TimeGrid.Validating += new CancelEventHandler(txt_TimeGrid_Validating);
            this.txt_TimeGrid.Validated += new EventHandler(txt_TimeGrid_Validated);


            // Skips inactive graphs, and also any graph whose diagram is already listed, so each
            // diagram gets one combo item and one pair.
            List<IDiagram> diagramList = new List<IDiagram>();
            foreach (DrawBoardGraph g in m_graphs)
            {
                if (g.isActiv)
                {
                    bool exists = true;
                    IDiagram id;
                    m_info.DiagDict.TryGetValue(g.ID, out id);

                    for (int i = 0; i < diagramList.Count; i++)
                        if (diagramList[i].Equals(id)) exists = false;
                    
                    if (exists)
                    {
                        comboBox1.Items.Add(new ComboBoxItem(id.Text, g.ID));
                        diagramList.Add(id);
                        gridvalues.Add(new GridValuePair(g.ID, g.Grid.ValueGrid, g.Grid.TimeGrid));
                    }
                }
            }

            // Setting index 0 raises selectedIndexChanged, which fills the text boxes and unit
            // labels; with no items nothing is selected and they are not filled.
            if (comboBox1.Items.Count > 0)
                comboBox1.SelectedIndex = 0;
            
            // don't show combobox if only one item is in it
            if (comboBox1.Items.Count == 1)
                comboBox1.Visible = false;
        }

        /// <summary>
        /// Clears every error on the provider, not only this box's, once the box passes validation.
        /// </summary>
        private void txt_ValueGrid_Validated(object sender, EventArgs e)
        {
            this.errorProvider1.Clear();
        }

        private void txt_TimeGrid_Validating(object sender, CancelEventArgs e)
        {
            ValidateTextbox(sender as TextBox, e);
        }

        private void txt_TimeGrid_Validated(object sender, EventArgs e)
        {
            this.errorProvider1.Clear();
        }

        private void txt_ValueGrid_Validating(object sender, CancelEventArgs e)
        {
            ValidateTextbox(sender as TextBox, e);
        }

        /// <summary>
        /// Shared by both text boxes; sender tells whether time or value limits and precision
        /// apply. Parsing uses the current culture.
        /// </summary>
        private void ValidateTextbox(TextBox sender, CancelEventArgs e)
        {
            double tmp;
            if (double.TryParse(sender.Text, NumberStyles.Float, Thread.CurrentThread.CurrentCulture.NumberFormat, out tmp))
            {
                // Only the pair whose ID matches the selected combo item is handled, and the loop
                // breaks after it.
                foreach (GridValuePair gvp in gridvalues)
                {
                    if (gvp.ID == (comboBox1.SelectedItem as ComboBoxItem).ID)
                    {
                        double low;
                        double high;
                        string precision;

                        Graph g;
                        m_info.GraphDict.TryGetValue(gvp.ID, out g);

                        // Time spacing is capped only by double.MaxValue; value spacing may not
                        // exceed the graph's MaximumValue.
                        if (sender == txt_TimeGrid)
                        {
                            precision = g.xPrecision;
                            high = double.MaxValue;
                        }
                        else
                        {
                            precision = g.yPrecision;
                            high = g.MaximumValue;
                        }

                        // smallest step allowed by the precision
                        low = FormulaLibrary.Round(11111.11111, precision, FormulaLibrary.RoundTo.Even);
                        StringBuilder lowText = new StringBuilder(low.ToString().Replace('1', '0'));
                        if (lowText[lowText.Length - 1].Equals('0'))
                        {
                            lowText.Remove(lowText.Length - 1, 1);
                            lowText.Append('1');
                        }
                        low = Convert.ToDouble(lowText.ToString());

                        // An out-of-range number leaves the pair unchanged; the message shows the
                        // form caption and both limits.
                        if (tmp < low || tmp > high)
                        {
                            errorProvider1.SetError(sender, string.Format(Resources.ErrorMessage_ValueOutOfRange, this.Text, low, high));
                            errorProvider1.SetIconAlignment(sender, ErrorIconAlignment.MiddleRight);
                            e.Cancel = true;
                            break;
                        }

                        // The stored number is rounded to the graph's precision, so reselecting
                        // this diagram may show a slightly different value than was typed.
                        tmp = FormulaLibrary.Round(tmp, precision, FormulaLibrary.RoundTo.Even);

                        if (sender == txt_TimeGrid)
                        {
                            gvp.timeGrid = tmp;
                            break;
                        }
                        else
                        {
                            gvp.valueGrid = tmp;
                            break;
                        }
                    }
                }
            }
            else
            {
                // Text that does not parse blocks leaving the box and shows a format error.
                e.Cancel = true;
                errorProvider1.SetError(sender, string.Format(Resources.ErrorMessage_DataFormatInvalid, this.Text));
                errorProvider1.SetIconAlignment(sender, ErrorIconAlignment.MiddleRight);
            }
        }


        /// <summary>
        /// Loads the selected diagram's pair into the boxes, so edits made for another diagram
        /// survive in its own pair while switching. The unit labels come from the Graph with the
        /// same ID.
        /// </summary>
        public void selectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxItem cb = (ComboBoxItem)comboBox1.SelectedItem;

            if (cb == null)
            {
                return;
            }
            foreach (GridValuePair gvp in gridvalues)
            {
                if (gvp.ID == cb.ID)
                {
                    txt_TimeGrid.Text = gvp.timeGrid.ToString();
                    txt_ValueGrid.Text = gvp.valueGrid.ToString();

                    Graph g;
                    m_info.GraphDict.TryGetValue(gvp.ID, out g);

                    lbl_unitTime.Text = g.TimeUnitText;
                    lbl_unitValue.Text = g.ValueUnitText;
                }
            }
        }

        /// <summary>
        /// Copies each pair onto every graph in m_graphs with a matching ID, inactive ones
        /// included; graphs without a matching pair keep their grids.
        /// </summary>
        public void ok_Clicked(object sender, EventArgs e)
        {
            foreach (DrawBoardGraph g in m_graphs)
            {
                foreach (GridValuePair gvp in gridvalues)
                {
                    if (g.ID == gvp.ID)
                    {
                        g.Grid.TimeGrid = gvp.timeGrid;
                        g.Grid.ValueGrid = gvp.valueGrid;
                    }
                }
            }

            this.Close();
        }

        /// <summary>
        /// Leaves all pairs unapplied, so the graphs keep their old spacings. The designer sets
        /// CausesValidation to false on this button, so it works while a box holds invalid text.
        /// </summary>
        public void cancel_Clicked(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
