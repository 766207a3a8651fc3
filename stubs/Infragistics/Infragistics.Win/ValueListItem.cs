// Stand-in for the Infragistics value list item: a data value with the text shown for it.
namespace Infragistics.Win
{
    public class ValueListItem
    {
        private string displayText;

        public ValueListItem()
        {
        }

        public ValueListItem(object dataValue)
        {
            DataValue = dataValue;
        }

        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            this.displayText = displayText;
        }

        public object DataValue { get; set; }

        /// <summary>The text shown; without one the data value's text.</summary>
        public string DisplayText
        {
            get { return displayText ?? (DataValue == null ? string.Empty : DataValue.ToString()); }
            set { displayText = value; }
        }

        public object Tag { get; set; }

        /// <summary>Set by designer code beside ApplyResources; it carries no value.</summary>
        public string ForceApplyResources { get; set; }

        public override string ToString()
        {
            return DisplayText;
        }
    }
}
