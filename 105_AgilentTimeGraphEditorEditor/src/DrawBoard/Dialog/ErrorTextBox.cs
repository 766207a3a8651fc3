using Agilent.TimeGraphEditor.Editor.Properties;
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace Agilent.TimeGraphEditor.Editor.DrawBoard.Dialog {
    /// <summary>
    /// A textbox stylized for validation. Contains an errorprovider.
    /// </summary>
    public partial class ErrorTextBox : TextBox {
        private double m_value;
        private bool m_valid;

        /// <summary>
        /// creates an instance
        /// </summary>
        public ErrorTextBox() {
            InitializeComponent();
            // The box counts as valid until a validation call says otherwise.
            this.m_valid = true;
        }

        /// <summary>
        /// Gets Textvalue as double 
        /// </summary>
        public double Value {
            get { return this.m_value; }
            set {
                this.Text = value.ToString();
                this.m_value = value;
            }
        }

        /// <summary>
        /// gets validation state of input
        /// </summary>
        public Boolean isValid {
            get { return this.m_valid; }
        }

        /// <summary>
        /// gets/sets reference to errorprovider
        /// </summary>
        public ErrorProvider Error {
            get { return this.errorProvider1; }
            set { this.errorProvider1 = value; }
        }

        /// <summary>
        /// Checks if the textbox contains valid information
        /// </summary>
        /// <param name="Minimum">minimum valid value</param>
        /// <param name="Maximum">maximum valid value</param>
        /// <param name="Precision">format of the post decimal point output string e.g. "000.000"</param>
        /// <returns>true if valid information is contained</returns>
        public Boolean ValidateDouble(Double Minimum, Double Maximum, String Precision) {
            try {
                Boolean retVal = true;
                Double val;
                // The decimal separator follows the current thread culture, the same one Value
                // uses when it writes Text.
                if (Double.TryParse(this.Text, NumberStyles.Float, Thread.CurrentThread.CurrentCulture.NumberFormat, out val)) {
                    // Value keeps the result of FormulaLibrary.Round, and it is stored even when
                    // out of range, while the range check below uses the unrounded parse. When
                    // parsing fails, Value keeps its earlier number.
                    this.m_value = FormulaLibrary.Round(val, Precision, FormulaLibrary.RoundTo.Even);
                    if (val < Minimum || val > Maximum) {
                        // The message arguments are {0} the text as typed, {1} Minimum and {2}
                        // Maximum.
                        this.errorProvider1.SetError(this, string.Format(Resources.ErrorMessage_ValueOutOfRange, this.Text, Minimum, Maximum));
                        retVal = false;
                    } else {
                        this.errorProvider1.SetError(this, string.Empty);
                    }
                } else {
                    this.errorProvider1.SetError(this, string.Format(Resources.ErrorMessage_DataFormatInvalid, this.Text));
                    retVal = false;
                }
                // isValid reflects only the most recent validation call. Setting Value does not
                // change it.
                this.m_valid = retVal;
                return retVal;
            } catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Checks if the textbox contains valid information
        /// </summary>
        /// <param name="Minimum">minimum valid value</param>
        /// <param name="Maximum">maximum valid value</param>
        /// <returns>true if valid information is contained</returns>
        public Boolean ValidateInt(Int32 Minimum, Int32 Maximum) {
            try {
                Boolean retVal = true;
                Int32 val;
                // NumberStyles.Float lets whole numbers in other forms through, e.g. "1e3" gives
                // 1000 and "2.0" gives 2, while "2.5" fails to parse.
                if (Int32.TryParse(this.Text, NumberStyles.Float, Thread.CurrentThread.CurrentCulture.NumberFormat, out val)) {
                    this.m_value = val;
                    if (val < Minimum || val > Maximum) {
                        this.errorProvider1.SetError(this, string.Format(Resources.ErrorMessage_ValueOutOfRange, this.Text, Minimum, Maximum));
                        retVal = false;
                    } else {
                        this.errorProvider1.SetError(this, string.Empty);
                    }
                } else {
                    this.errorProvider1.SetError(this, string.Format(Resources.ErrorMessage_DataFormatInvalid, this.Text));
                    retVal = false;
                }
                this.m_valid = retVal;
                return retVal;
            } catch (Exception ex) { throw ex; }
        }
    }
}
