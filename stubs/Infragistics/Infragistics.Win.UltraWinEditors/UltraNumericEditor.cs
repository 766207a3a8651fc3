// Stand-in for the Infragistics numeric editor: an up-down control whose value is an integer or double shown with the digits of its input mask.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraNumericEditor : UpDownBase, ISupportInitialize, IEditorButtonOwner
    {
        private object value = 0;
        private NumericType numericType = NumericType.Integer;
        private string maskInput;
        private bool changingText;

        public UltraNumericEditor()
        {
            ButtonsRight = new EditorButtonsCollection(this);
            Appearances = new AppearancesCollection();
            UpdateEditText();
        }

        public AppearancesCollection Appearances { get; private set; }
        public bool AlwaysInEditMode { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public DefaultableBoolean UseFlatMode { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskDisplayMode { get; set; }

        /// <summary>Raised when the editor is entered for editing.</summary>
        public event CancelEventHandler BeforeEnterEditMode;

        public int SelectionStart
        {
            get { TextBox box = EditBox; return box != null ? box.SelectionStart : 0; }
            set { TextBox box = EditBox; if (box != null) box.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { TextBox box = EditBox; return box != null ? box.SelectionLength : 0; }
            set { TextBox box = EditBox; if (box != null) box.SelectionLength = value; }
        }

        /// <summary>
        /// Buttons added here are never shown and raise no click, drop-down or close-up events in
        /// this stub, because the IEditorButtonOwner members below are empty. The Infragistics
        /// editor draws them at its right edge.
        /// </summary>
        public EditorButtonsCollection ButtonsRight { get; private set; }
        /// <summary>
        /// SpinButtonDisplayStyle is only stored, so the UpDownBase spin buttons are always shown.
        /// The Infragistics editor shows or hides its spin buttons by this setting.
        /// </summary>
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public char PromptChar { get; set; }
        public bool Nullable { get; set; }
        public string FormatString { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation TabNavigation { get; set; }

        public event EventHandler ValueChanged;
        public event EventHandler MaskInputChanged;

        public NumericType NumericType
        {
            get { return numericType; }
            set { numericType = value; Value = this.value; }
        }

        /// <summary>The input mask, "nn.nnn" or "{double:-2.3}"; its decimal places set how the value is shown.</summary>
        public string MaskInput
        {
            get { return maskInput; }
            set
            {
                maskInput = value;
                UpdateEditText();
                if (MaskInputChanged != null)
                    MaskInputChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>The value as an int or double by the numeric type; null only when the editor is nullable.</summary>
        public object Value
        {
            get { return value; }
            set
            {
                object converted = Convert(value);
                bool changed = !Equals(converted, this.value);
                this.value = converted;
                UpdateEditText();
                if (changed && ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            // A handler that sets Cancel changes nothing here, because the arguments are dropped
            // once the event returns; the Infragistics editor stays out of edit mode when a
            // handler cancels.
            if (BeforeEnterEditMode != null)
                BeforeEnterEditMode(this, new CancelEventArgs());
            base.OnEnter(e);
        }

        public void SelectAll()
        {
            Select(0, Text.Length);
        }

        /// <summary>A click on the up or down button; the base steps the value by one unit of the last decimal place.</summary>
        protected virtual void OnEditorSpinButtonClick(SpinButtonClickEventArgs e)
        {
            double step = Math.Pow(10, -DecimalPlaces());
            double current = value == null ? 0 : System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
            switch (e.ButtonType)
            {
                case SpinButtonItem.NextItem:
                    Value = Clamp(current + step);
                    break;
                case SpinButtonItem.PreviousItem:
                    Value = Clamp(current - step);
                    break;
                case SpinButtonItem.NextPage:
                    Value = Clamp(current + 10 * step);
                    break;
                case SpinButtonItem.PreviousPage:
                    Value = Clamp(current - 10 * step);
                    break;
            }
        }

        public override void UpButton()
        {
            OnEditorSpinButtonClick(new SpinButtonClickEventArgs(SpinButtonItem.NextItem));
        }

        public override void DownButton()
        {
            OnEditorSpinButtonClick(new SpinButtonClickEventArgs(SpinButtonItem.PreviousItem));
        }

        protected override void UpdateEditText()
        {
            changingText = true;
            try
            {
                if (value == null)
                    Text = string.Empty;
                else if (!string.IsNullOrEmpty(FormatString))
                    Text = ((IFormattable)value).ToString(FormatString, CultureInfo.CurrentCulture);
                else if (numericType == NumericType.Integer)
                    Text = ((IFormattable)value).ToString("0", CultureInfo.CurrentCulture);
                else if (string.IsNullOrEmpty(maskInput))
                    Text = ((IFormattable)value).ToString(null, CultureInfo.CurrentCulture);
                else
                    Text = ((IFormattable)value).ToString("F" + DecimalPlaces(), CultureInfo.CurrentCulture);
            }
            finally
            {
                changingText = false;
            }
        }

        /// <summary>Typed text becomes the value, kept within MinValue and MaxValue; text that is no number is put back.</summary>
        protected override void ValidateEditText()
        {
            // Here the mask only sets the decimal places. Any text that parses as a number is
            // accepted, whatever its count of digits, whereas the Infragistics mask admits only
            // the characters it allows as they are typed.
            double typed;
            if (string.IsNullOrEmpty(Text.Trim()) && Nullable)
                Value = null;
            else if (double.TryParse(Text, NumberStyles.Float, CultureInfo.CurrentCulture, out typed))
                Value = Clamp(typed);
            UpdateEditText();
        }

        protected override void OnTextBoxTextChanged(object source, EventArgs e)
        {
            if (!changingText)
                base.OnTextBoxTextChanged(source, e);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        Control IEditorButtonOwner.Editor
        {
            get { return this; }
        }

        void IEditorButtonOwner.ShowButtons()
        {
        }

        void IEditorButtonOwner.OnEditorButtonClick(EditorButtonEventArgs e)
        {
        }

        void IEditorButtonOwner.OnBeforeEditorButtonDropDown(BeforeEditorButtonDropDownEventArgs e)
        {
        }

        void IEditorButtonOwner.OnAfterEditorButtonCloseUp(EditorButtonEventArgs e)
        {
        }

        /// <summary>The text box of the up-down control.</summary>
        private TextBox EditBox
        {
            get
            {
                foreach (Control control in Controls)
                    if (control is TextBox)
                        return (TextBox)control;
                return null;
            }
        }

        private double Clamp(double number)
        {
            if (MinValue != null && number < System.Convert.ToDouble(MinValue, CultureInfo.InvariantCulture))
                number = System.Convert.ToDouble(MinValue, CultureInfo.InvariantCulture);
            if (MaxValue != null && number > System.Convert.ToDouble(MaxValue, CultureInfo.InvariantCulture))
                number = System.Convert.ToDouble(MaxValue, CultureInfo.InvariantCulture);
            return number;
        }

        private object Convert(object number)
        {
            if (number == null || number == DBNull.Value)
                return Nullable ? null : (object)(numericType == NumericType.Integer ? 0 : 0.0);
            if (number is string)
                number = double.Parse((string)number, NumberStyles.Float, CultureInfo.CurrentCulture);
            switch (numericType)
            {
                case NumericType.Integer:
                    return System.Convert.ToInt32(number, CultureInfo.InvariantCulture);
                case NumericType.Decimal:
                    return System.Convert.ToDecimal(number, CultureInfo.InvariantCulture);
                default:
                    return System.Convert.ToDouble(number, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>The decimal places of the mask: the 'n's after the point of "nn.nnn", or the digit after the point of "{double:-2.3}".</summary>
        private int DecimalPlaces()
        {
            if (numericType == NumericType.Integer || string.IsNullOrEmpty(maskInput))
                return 0;
            Match typed = Regex.Match(maskInput, @"\{\w+:-?\d+\.(\d+)\}");
            if (typed.Success)
                return int.Parse(typed.Groups[1].Value, CultureInfo.InvariantCulture);
            int point = maskInput.IndexOf('.');
            if (point < 0)
                return 0;
            int places = 0;
            for (int i = point + 1; i < maskInput.Length; i++)
                if (char.ToLowerInvariant(maskInput[i]) == 'n')
                    places++;
            return places;
        }
    }
}
