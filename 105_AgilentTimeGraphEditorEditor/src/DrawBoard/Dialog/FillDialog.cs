using System;
using System.Windows.Forms;
using Agilent.TimeGraphEditor.Editor.DataStruct;
using Agilent.TimeGraphEditor.Editor.Properties;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog
{
    public partial class FillDialog : Form
    {
        // The Graph which is filled
        private Graph m_g;
        // The graphs StepValues
        private StepValues m_value;

        /// <summary>
        /// Fills the boxes from DBGraph's StepValues and shows the graph's units. checkValidation
        /// later writes the accepted entries back into m_value.
        /// </summary>
        public FillDialog(Graph Graph, DrawBoardGraph DBGraph)
        {
            InitializeComponent();
            m_g = Graph;
            m_value = DBGraph.StepValues;

            tb_timeFromBox.Value = m_value.TimeFrom;
            tb_timeToBox.Value = m_value.TimeTo;
            tb_valueFromBox.Value = m_value.ValueFrom;
            tb_valueToBox.Value = m_value.ValueTo;
            tb_stepNumberBox.Value = m_value.Step;
            lbl_timeUnit.Text = Graph.TimeUnitText;
            lbl_timeUnit1.Text = lbl_timeUnit.Text;
            lbl_unit.Text = Graph.ValueUnitText;
            lbl_unit1.Text = Graph.ValueUnitText;
        }

        /// <summary>
        /// Is the time where the graph starts.
        /// </summary>
        public double TimeFrom
        {
            get 
            {
                // Only FormatException is caught, so text that does not parse, including an empty
                // box, reads as 0.
                try
                {
                    return Convert.ToDouble(tb_timeFromBox.Text);
                }
                catch (FormatException)
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Is the time where the graph ends.
        /// </summary>
        public double TimeTo
        {
            get
            {
                try
                {
                    return Convert.ToDouble(tb_timeToBox.Text);
                }
                catch (FormatException)
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Is the from Value of the graph.
        /// </summary>
        public double ValueFrom
        {
            get
            {
                try
                {
                    return Convert.ToDouble(tb_valueFromBox.Text);
                }
                catch (FormatException)
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Is the to Value of the graph.
        /// </summary>
        public double ValueTo
        {
            get
            {
                try
                {
                    return Convert.ToDouble(tb_valueToBox.Text);
                }
                catch (FormatException)
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Number of Steps from start of the graph to its finish.
        /// </summary>
        public int StepNumber
        {
            get
            {
                // If the text does not parse, this falls back to 1 step, unlike the time and value
                // getters, which fall back to 0.
                try
                {
                    return Convert.ToInt32(tb_stepNumberBox.Text);
                }
                catch (FormatException)
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// When you push Ok-Button this method will execute.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// When you push Cancel-Button this method will execute.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Method which is executed if a TextBox Validates for changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBox_Validation(object sender, KeyEventArgs e)
        {
            if(sender is ErrorTextBox)
            {
                ErrorTextBox tb = (ErrorTextBox)sender;

                // The check is chosen from the control's name. "step" is tested before "time", and
                // any other name is treated as a value box, so renaming a box changes which check
                // it gets.
                if (tb.Name.Contains("step"))
                {
                    intValidation(tb);
                }
                else if (tb.Name.Contains("time"))
                {
                    doubleValidation(tb, true);
                }
                else
                {
                    doubleValidation(tb, false);
                }
            }
        }

        /// <summary>
        /// This overload serves MouseLeave; the KeyUp overload above does the same routing.
        /// tb_timeFromBox is wired only to KeyUp.
        /// </summary>
        private void TextBox_Validation(object sender, EventArgs e)
        {
            if (sender is ErrorTextBox)
            {
                ErrorTextBox tb = (ErrorTextBox)sender;

                if (tb.Name.Contains("step"))
                {
                    intValidation(tb);
                }
                else if (tb.Name.Contains("time"))
                {
                    doubleValidation(tb, true);
                }
                else
                {
                    doubleValidation(tb, false);
                }
            }
        }

        private void doubleValidation(ErrorTextBox tb, bool time)
        {
            if (time)
            {
                // Times must be at least 0 with no practical upper bound, while values must stay
                // inside the graph's MinimumValue..MaximumValue. Each uses its own axis precision.
                tb.ValidateDouble(0, double.MaxValue, m_g.xPrecision);
            }
            else
            {
                tb.ValidateDouble(m_g.MinimumValue, m_g.MaximumValue, m_g.yPrecision);
            }
            checkValidation();
        }

        private void intValidation(ErrorTextBox tb)
        {
            // A step count of 0 passes this check.
            tb.ValidateInt(0, int.MaxValue);
            checkValidation();
        }


        /// <summary>
        /// Checks if all of the Textboxes have valid Information.
        /// If it finds anything that they are not valid they will mark errors in ErrorProvider
        /// </summary>
        private void checkValidation()
        {
            // OK starts enabled and any invalid ErrorTextBox turns it off. Only direct children of
            // the form are visited.
            okButton.Enabled = true;

            foreach (Control tb in Controls)
            {
                if (tb is ErrorTextBox)
                {
                    ErrorTextBox error = (ErrorTextBox)tb;

                    if (!error.isValid)
                    {
                        okButton.Enabled = false;
                    }
                }
            }

            // A range whose start equals its end is rejected even when both boxes are valid on
            // their own. The error sits on the from box, and an empty string clears it.
            if (tb_timeFromBox.Value == tb_timeToBox.Value)
            {
                err_equalTime.SetError(tb_timeFromBox, string.Format(Resources.ErrorMessage_EqualTime, tb_timeToBox.Text));
                okButton.Enabled = false;
            }
            else
            {
                err_equalTime.SetError(tb_timeFromBox, string.Empty);
            }

            // Entries are written into m_value each time every check passes, not when OK is
            // pressed. Cancel only closes and does not restore earlier values.
            if (okButton.Enabled)
            {
                m_value.TimeFrom = tb_timeFromBox.Value;
                m_value.TimeTo = tb_timeToBox.Value;
                m_value.ValueFrom = tb_valueFromBox.Value;
                m_value.ValueTo = tb_valueToBox.Value;
                m_value.Step = (int) tb_stepNumberBox.Value;
            }
        }
    }
}
