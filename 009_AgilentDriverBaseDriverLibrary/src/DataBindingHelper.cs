/*
 * Turns an enum type's values, or an arbitrary value list, into EnumerationValue pairs of display
 * text and value for data binding. Both converters append to a list the caller owns without
 * clearing it, and both return a success flag. Optional EnumerationDescriptor entries are matched
 * to values by position. They supply the display text and can drop an entry through
 * IncludeEnumEntry.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Agilent.DriverBase.DriverLibrary
{
	public class DataBindingHelper
	{
        /// <summary>
        /// A display-text and value pair that cannot change after construction. The parameterless
        /// constructor leaves both null.
        /// </summary>
        public class EnumerationValue
        {
            private string _displayText;
            private object _value;

            public EnumerationValue()
            {}

            public EnumerationValue(string displayText, object value)
            {
                _displayText = displayText;
                _value = value;
            }
            public string DisplayText
            {
                get { return _displayText; }
            }
            public object Value
            {
                get {return _value;}
            }
        }

        public class EnumerationDescriptor
        {
            string m_Description;
            bool m_IncludeEnumEntry;

            public EnumerationDescriptor()
            {}

            public EnumerationDescriptor(string description, bool includeEnumEntry)
            {
                m_Description = description;
                m_IncludeEnumEntry = includeEnumEntry;
            }
            /// <summary>
            /// With only a description given, the entry is included by default.
            /// </summary>
            public EnumerationDescriptor(string description)
            {
                m_Description = description;
                m_IncludeEnumEntry = true;
            }
            public string Description
            {
                get { return m_Description; }
            }
            public bool IncludeEnumEntry
            {
                get { return m_IncludeEnumEntry; }
            }
        }


        /// <summary>
        /// Only the type of the enumeration argument matters. Without descriptors (null or empty),
        /// each enum value is added with its ToString text. With descriptors, descriptor i pairs
        /// with the i-th value of Enum.GetValues and the loop runs once per descriptor. E.g. for
        /// enum {A, B, C} with descriptors ("Alpha", true) and ("Beta", false), only ("Alpha", A)
        /// is added and C is never visited. The method returns true every time.
        /// </summary>
        public static bool ConvertEnumForBinding(List<EnumerationValue> results, Enum enumeration, List<EnumerationDescriptor> enumerationDescriptor)
        {
            bool DescriptorUsed = false;
            bool isSuccess=true;
            Array EnumValues = Enum.GetValues(enumeration.GetType());

			if (enumerationDescriptor != null && enumerationDescriptor.Count >0)
            {
                DescriptorUsed = true;
            }

            // The loop count follows the descriptors when they are used, otherwise the number of
            // enum values.
            int count = DescriptorUsed ? enumerationDescriptor.Count : EnumValues.Length;

            for (int i = 0; i < count; i++)
            {
                if(DescriptorUsed)
                {
                    if (enumerationDescriptor[i].IncludeEnumEntry)
                        results.Add(new EnumerationValue(enumerationDescriptor[i].Description, EnumValues.GetValue(i)));
                }
                else
                {
                    results.Add(new EnumerationValue(EnumValues.GetValue(i).ToString(),  EnumValues.GetValue(i)));
                }
            }

            return isSuccess;
        }

        /// <summary>
        /// Returns false and adds nothing when either list is empty or their counts differ. For
        /// example, 3 values with 2 descriptors gives false. Otherwise values[i] is added with
        /// descriptor i's text whenever that descriptor is included.
        /// </summary>
        public static bool ConvertValueListForBinding(List<EnumerationValue> results, ArrayList values, List<EnumerationDescriptor> ValueDescriptor)
        {
            bool isSuccess = true;

            if ((values.Count == 0) || (ValueDescriptor.Count == 0) || (values.Count != ValueDescriptor.Count) )
            {
                isSuccess = false;
            }
            else
            {
                for (int i=0; i<values.Count; i++)
                {
                    if (ValueDescriptor[i].IncludeEnumEntry)
                        results.Add(new EnumerationValue(ValueDescriptor[i].Description, values[i] ));
                }
            }
            return isSuccess;
        }
    }
}
