using System;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.TimeGraphEditor.Editor.DataStruct;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog
{
    public partial class PointDialog : Form
    {
        // Members in which the old Time and Value will be saved
        private Double m_oldTime;
        private Double m_oldValue;
        // The Graph of which Time or Value could be changed
        private Graph m_g;

        /// <summary>
        /// Constructor of PointDialog
        /// </summary>
        public PointDialog(double time, double value, Graph g)
        {
            // Incoming time and value are rounded toward zero for display, and these rounded
            // values become the fallback that the Time and Value getters return.
            InitializeComponent();

            m_g = g;

            //Rounding Precision of time and value according to the Graph
            time = FormulaLibrary.Round(time, g.xPrecision, FormulaLibrary.RoundTo.Zero);
            value = FormulaLibrary.Round(value, g.yPrecision, FormulaLibrary.RoundTo.Zero);

            // Setting the values from GUI
            tb_time.Text = time.ToString();
            tb_value.Text = value.ToString();
            lbl_timeUnit.Text = g.TimeUnitText;
            lbl_valueUnit.Text = g.ValueUnitText;
            // Saving the two Values
            m_oldTime = time;
            m_oldValue = value;
        }

        /// <summary>
        /// Returns the time
        /// </summary>
        public Double Time
        {
            get
            {
                try
                {
                    // Rounds to even, unlike the toward-zero rounding in the constructor. Any
                    // exception returns the value shown when the dialog opened.
                    return FormulaLibrary.Round(tb_time.Value, m_g.xPrecision, FormulaLibrary.RoundTo.Even);
                }
                catch { return m_oldTime; }
            }
        }

        /// <summary>
        /// Returns the value
        /// </summary>
        public Double Value
        {
            get
            {
                try
                {
                    return FormulaLibrary.Round(tb_value.Value, m_g.yPrecision, FormulaLibrary.RoundTo.Even);
                }
                catch { return m_oldValue; }
            }
        }

        /// <summary>
        /// If OK-Button is triggered then check Time and Value and close the PointDialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Ok_Click(object sender, EventArgs e)
        {
            // Re-checks both boxes so the error marks match the final text; Close follows whatever
            // the result.
            TextBox_ValueCheck(tb_time, true);
            TextBox_ValueCheck(tb_value, false);
            Close();
        }

        /// <summary>
        /// If Cancel Button was triggered, then close the PointDialog
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks the Value of Time and Value and if false then write it red.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void TextBox_Validation(object sender, EventArgs e)
        {
            if (sender is ErrorTextBox)
            {
                // Matched on the exact control name; a box with any other name gets no check.
                if ((sender as ErrorTextBox).Name == "tb_time")
                {
                    TextBox_ValueCheck(sender as ErrorTextBox, true);
                }
                else if ((sender as ErrorTextBox).Name == "tb_value")
                {
                    TextBox_ValueCheck(sender as ErrorTextBox, false);
                }
            }
        }

        public void TextBox_Validation(object sender, KeyEventArgs e)
        {
            if (sender is ErrorTextBox)
            {
                if ((sender as ErrorTextBox).Name == "tb_time")
                {
                    TextBox_ValueCheck(sender as ErrorTextBox, true);
                }
                else if ((sender as ErrorTextBox).Name == "tb_value")
                {
                    TextBox_ValueCheck(sender as ErrorTextBox, false);
                }
            }
        }

        /// <summary>
        /// Checks if a value is in a allowed range.
        /// </summary>
        /// <param name="sender">The Textbox which had changed</param>
        /// <param name="time">if it the Time or the Value</param>
        private void TextBox_ValueCheck(ErrorTextBox sender, bool time)
        {
            double high;
            double low;
            string precision;

            if (time)
            {
                // Times must not be negative, while values must stay inside the graph's
                // MinimumValue..MaximumValue.
                low = 0;
                high = double.MaxValue;
                precision = m_g.xPrecision;
            }
            else
            {
                low = m_g.MinimumValue;
                high = m_g.MaximumValue;
                precision = m_g.yPrecision;
            }

            sender.ValidateDouble(low, high, precision);
            checkValidation();
        }

        /// <summary>
        /// Checks if all of the Textboxes have valid Information.
        /// If any of them is not valid the OK-Button gets disabled.
        /// </summary>
        private void checkValidation()
        {
            // OK stays enabled only while every ErrorTextBox that is a direct child of the form is
            // valid. Unlike FillDialog, there is no rule across fields.
            button1.Enabled = true;

            foreach (Control tb in Controls)
            {
                if (tb is ErrorTextBox)
                {
                    ErrorTextBox error = (ErrorTextBox)tb;

                    if (!error.isValid)
                    {
                        button1.Enabled = false;
                    }
                }
            }
        }
    }
}
