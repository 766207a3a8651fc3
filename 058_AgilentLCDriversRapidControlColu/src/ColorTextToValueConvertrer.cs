/*
 * Translates between color display text and ColorCodeEnum values for an Infragistics editor, using
 * one lookup list built from ColorMapping. Convert picks a branch by conversion direction and
 * scans the list for the first matching entry. On a match it sets Handled and IsValid and returns
 * the mapped object. With no match the input passes through unchanged.
 */
using System;
using System.Collections.Generic;
using Infragistics.Win;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;

namespace Agilent.LCDrivers.RapidControl.ColumnCompCluster
{
    class ColorTextToValueConvertrer : IEditorDataFilter
    {
        /// <summary>
        /// Static readonly, so the list is built once on first use of the type and shared by all
        /// instances; list order decides which entry wins when two entries share a text or value.
        /// </summary>
        private static readonly List<EnumerationValue> m_enumStringList = ColorMapping.GetColorInColumnCompEnumStringList();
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
                        // Plain string equality on ToString(), so text differing only in case or
                        // spacing finds no entry.
                        if (enumString.DisplayText == conversionArgs.Value.ToString())
                        {
                            conversionArgs.Handled = true;
                            conversionArgs.IsValid = true;
                            return enumString.Value;
                        }
                    }
                    break;
                case ConversionDirection.OwnerToEditor:
                    // Non-enum values skip the scan and return unchanged; the unboxing casts below
                    // also require each entry's Value to be a ColorCodeEnum.
                    if (conversionArgs.Value is ColorCodeEnum)
                    {
                        foreach (EnumerationValue enumString in m_enumStringList)
                        {
                            if ((ColorCodeEnum)enumString.Value == (ColorCodeEnum)conversionArgs.Value)
                            {
                                conversionArgs.Handled = true;
                                conversionArgs.IsValid = true;
                                return enumString.DisplayText;
                            }
                        }
                    }
                    break;
                case ConversionDirection.DisplayToEditor:
                    if (conversionArgs.Value is ColorCodeEnum)
                    {
                        foreach (EnumerationValue enumString in m_enumStringList)
                        {
                            if ((ColorCodeEnum)enumString.Value == (ColorCodeEnum)conversionArgs.Value)
                            {
                                conversionArgs.Handled = true;
                                conversionArgs.IsValid = true;
                                // Returns the entry's Value, which equals the incoming enum, so a
                                // match comes back as the same value with Handled and IsValid set.
                                return enumString.Value;
                            }
                        }
                    }
                    break;
                case ConversionDirection.EditorToDisplay:
                    foreach (EnumerationValue enumString in m_enumStringList)
                    {
                        if (enumString.DisplayText == conversionArgs.Value.ToString())
                        {
                            conversionArgs.Handled = true;
                            conversionArgs.IsValid = true;
                            // As in EditorToOwner, a text match yields the entry's Value.
                            return enumString.Value;
                        }
                    }
                    break;
            }
        // Unmatched input and any other direction land here; Handled and IsValid stay as this
        // method received them.
        return conversionArgs.Value;
        }
    }
}
