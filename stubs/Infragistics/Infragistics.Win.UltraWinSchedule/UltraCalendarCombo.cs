// Stand-in for the Infragistics calendar combo: a DateTimePicker showing its date and time in the format the code sets.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinSchedule.CalendarCombo;

namespace Infragistics.Win.UltraWinSchedule
{
    public class UltraCalendarCombo : DateTimePicker, ISupportInitialize
    {
        public UltraCalendarCombo()
        {
            DateButtons = new List<DateButton>();
            base.Format = DateTimePickerFormat.Custom;
        }

        public bool AllowNull { get; set; }
        public IList<DateButton> DateButtons { get; private set; }
        public int NonAutoSizeHeight { get; set; }
        public string NullDateLabel { get; set; }
        public bool SpinButtonsVisible { get; set; }
        public bool WeekNumbersVisible { get; set; }

        /// <summary>The display format of the date, such as "dddd, MMMM dd, yyyy   HH:mm:ss".</summary>
        public new string Format
        {
            get { return CustomFormat; }
            set { CustomFormat = value; }
        }

        /// <summary>
        /// The date shown; a value that is no date leaves it as it is. A date before or after the
        /// dates the picker can show (such as an unset one) is kept as given until the user picks one.
        /// </summary>
        public new object Value
        {
            get { return unshownDate ?? (object)base.Value; }
            set
            {
                if (!(value is DateTime))
                    return;
                DateTime date = (DateTime)value;
                unshownDate = date < MinDate || date > MaxDate ? (DateTime?)date : null;
                if (unshownDate == null)
                    base.Value = date;
            }
        }

        private DateTime? unshownDate;

        protected override void OnValueChanged(EventArgs eventargs)
        {
            unshownDate = null;
            base.OnValueChanged(eventargs);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
