/*
 * Maps between valve position display text and ColumnValvePositionEnum values for an Infragistics
 * editor, using a lookup list built once from PlumbingTableRow. Convert switches on the conversion
 * direction and scans for the first matching entry. On a match it sets Handled and IsValid and
 * returns either the entry's value or its text. Unmatched input is returned unchanged.
 */
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects;
using Infragistics.Win;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    class ValvePositionTextToEnumConverter : IEditorDataFilter
    {
        /// <summary>
        /// Static readonly, so it is filled on first use of the type and shared by every instance;
        /// the first matching entry in list order wins.
        /// </summary>
        private static readonly System.Collections.Generic.List<EnumerationValue> m_enumStringList = PlumbingTableRow.GetValvePositionEnumStringList();
        /// <summary>
        /// Convert displaytext or value to each other
        /// </summary>
        /// <returns> value or display text </returns>
        public object Convert(EditorDataFilterConvertArgs conversionArgs)
        {
            switch (conversionArgs.Direction)
            {
                case ConversionDirection.EditorToOwner:
                    foreach (EnumerationValue enumString in m_enumStringList)
                    {
                        // Plain string comparison of ToString() with DisplayText, so case or
                        // spacing differences give no match.
                        if (enumString.DisplayText == conversionArgs.Value.ToString())
                        {
                            conversionArgs.Handled = true;
                            conversionArgs.IsValid = true;
                            return enumString.Value;
                        }
                    }
                    break;
                case ConversionDirection.OwnerToEditor:
                    foreach (EnumerationValue enumString in m_enumStringList)
                    {
                        // No type check precedes these unboxing casts, so both the incoming value
                        // and every entry's Value must be a ColumnValvePositionEnum.
                        if ((ColumnValvePositionEnum)enumString.Value == (ColumnValvePositionEnum)conversionArgs.Value)
                        {
                            conversionArgs.Handled = true;
                            conversionArgs.IsValid = true;
                            return enumString.DisplayText;
                        }
                    }
                    break;
                // EditorToDisplay gives the display text; DisplayToEditor maps typed display text
                // back to its value.
                case ConversionDirection.EditorToDisplay:
                    foreach (EnumerationValue enumString in m_enumStringList)
                    {
                        // Accepts either form: text equal to DisplayText, or a value equal to the
                        // entry's Value by object.Equals, which compares boxed enums by value.
                        // Either match yields the display text.
                        if (enumString.DisplayText == conversionArgs.Value.ToString() || Equals(enumString.Value, conversionArgs.Value))
                        {
                            conversionArgs.Handled = true;
                            conversionArgs.IsValid = true;
                            return enumString.DisplayText;
                        }
                    }
                    break;
                case ConversionDirection.DisplayToEditor:
                    foreach (EnumerationValue enumString in m_enumStringList)
                    {
                        // Text to value: a match returns the entry's Value for the editor to hold.
                        if (enumString.DisplayText == conversionArgs.Value.ToString())
                        {
                            conversionArgs.Handled = true;
                            conversionArgs.IsValid = true;
                            return enumString.Value;
                        }
                    }
                    break;
            }
            // Reached on no match or on any other direction, leaving Handled and IsValid as
            // received.
            return conversionArgs.Value;
        }
    }
}
