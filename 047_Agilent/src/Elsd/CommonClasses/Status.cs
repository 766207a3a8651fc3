/*
 * Builds an XML-serializable status as a Version attribute plus three groups of Entry values:
 * states, setpoints and actuals. The constructor gives every Entry its range, default, precision
 * and placeholder text, so a new Status already holds a complete set that XmlSerializer can write
 * or fill in. The groups and the entries are structs stored in fields, which lets the constructor
 * set each member in place.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.Elsd.CommonClasses
{
    public class Status
    {
        [XmlAttribute("Version")]
        public uint m_uiVersion;

        [XmlElement("States")]
        public States m_States;
        [XmlElement("Setpoints")]
        public Setpoints m_Setpoints;
        [XmlElement("Actuals")]
        public Actuals m_Actuals;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor to create a Status before
        /// reading XML into it.
        /// </summary>
        public Status()
            : base()
        {
            // Serialized as the Version attribute, not as a child element.
            m_uiVersion = 1;

            // m_States and RunState are struct fields, so this assigns straight into the Status
            // instance; through properties the same line would not compile, because it would
            // change a returned copy.
            m_States.RunState.uiXMLEntryType = 0;
            // Every entry in this constructor starts with dValue equal to dDefaultValue, and each
            // default lies inside its limits: here 3 within 0 to 11.
            m_States.RunState.dDefaultValue = 3;
            m_States.RunState.dLowerLimit = 0;
            m_States.RunState.dUpperLimit = 11;
            m_States.RunState.dValue = 3;
            m_States.RunState.sValue = Entry.EmptyString;
            m_States.RunState.sUnit = Entry.EmptyString;
            m_States.RunState.uiPrecision = (uint)0;

            // ReadyState and ErrorState share the 0 to 2 range but start at 1 and 2 respectively;
            // ConnectionState repeats ErrorState's numbers.
            m_States.ReadyState.uiXMLEntryType = 0;
            m_States.ReadyState.dDefaultValue = 1;
            m_States.ReadyState.dLowerLimit = 0;
            m_States.ReadyState.dUpperLimit = 2;
            m_States.ReadyState.dValue = 1;
            m_States.ReadyState.sValue = Entry.EmptyString;
            m_States.ReadyState.sUnit = Entry.EmptyString;
            m_States.ReadyState.uiPrecision = (uint)0;

            m_States.ErrorState.uiXMLEntryType = 0;
            m_States.ErrorState.dDefaultValue = 2;
            m_States.ErrorState.dLowerLimit = 0;
            m_States.ErrorState.dUpperLimit = 2;
            m_States.ErrorState.dValue = 2;
            m_States.ErrorState.sValue = Entry.EmptyString;
            m_States.ErrorState.sUnit = Entry.EmptyString;
            m_States.ErrorState.uiPrecision = (uint)0;

            m_States.ConnectionState.uiXMLEntryType = 0;
            m_States.ConnectionState.dDefaultValue = 2;
            m_States.ConnectionState.dLowerLimit = 0;
            m_States.ConnectionState.dUpperLimit = 2;
            m_States.ConnectionState.dValue = 2;
            m_States.ConnectionState.sValue = Entry.EmptyString;
            m_States.ConnectionState.sUnit = Entry.EmptyString;
            m_States.ConnectionState.uiPrecision = (uint)0;

            // ShortText and LongText are the only entries here given type 1, and their limits,
            // default and value are all 0.
            m_States.ShortText.uiXMLEntryType = 1;
            m_States.ShortText.dDefaultValue = 0;
            m_States.ShortText.dLowerLimit = (double)0;
            m_States.ShortText.dUpperLimit = (double)0;
            m_States.ShortText.dValue = (double)0;
            m_States.ShortText.sValue = Entry.EmptyString;
            m_States.ShortText.sUnit = Entry.EmptyString;
            m_States.ShortText.uiPrecision = (uint)0;

            m_States.LongText.uiXMLEntryType = 1;
            m_States.LongText.dDefaultValue = 0;
            m_States.LongText.dLowerLimit = (double)0;
            m_States.LongText.dUpperLimit = (double)0;
            m_States.LongText.dValue = (double)0;
            m_States.LongText.sValue = Entry.EmptyString;
            m_States.LongText.sUnit = Entry.EmptyString;
            m_States.LongText.uiPrecision = (uint)0;

            m_States.RunTime.uiXMLEntryType = 0;
            m_States.RunTime.dDefaultValue = 0;
            m_States.RunTime.dLowerLimit = (double)0;
            // 99999.99 is the largest value below 100000 with two decimal places, matching
            // uiPrecision 2.
            m_States.RunTime.dUpperLimit = (double)99999.99;
            m_States.RunTime.dValue = (double)0;
            m_States.RunTime.sValue = Entry.EmptyString;
            m_States.RunTime.sUnit = Entry.EmptyString;
            m_States.RunTime.uiPrecision = (uint)2;

            m_States.PostTime.uiXMLEntryType = 0;
            m_States.PostTime.dDefaultValue = 0;
            m_States.PostTime.dLowerLimit = (double)0;
            m_States.PostTime.dUpperLimit = (double)99999.99;
            m_States.PostTime.dValue = (double)0;
            m_States.PostTime.sValue = Entry.EmptyString;
            m_States.PostTime.sUnit = Entry.EmptyString;
            m_States.PostTime.uiPrecision = (uint)2;


            // Setpoints and Actuals reuse member names with separate ranges: this Temp runs 25 to
            // 120 from 40, while m_Actuals.Temp runs 20 to 100 from 25.
            m_Setpoints.Temp.uiXMLEntryType = 0;
            m_Setpoints.Temp.dDefaultValue = 40;
            m_Setpoints.Temp.dLowerLimit = 25;
            m_Setpoints.Temp.dUpperLimit = 120;
            m_Setpoints.Temp.dValue = 40;
            m_Setpoints.Temp.sValue = Entry.EmptyString;
            m_Setpoints.Temp.sUnit = Entry.EmptyString;
            m_Setpoints.Temp.uiPrecision = (uint)1;

            m_Setpoints.Pressure.uiXMLEntryType = 0;
            // The pressure setpoint keeps two decimals for 1.5 within 0 to 4, while the actual
            // pressure uses one decimal and a 0 to 10 range.
            m_Setpoints.Pressure.dDefaultValue = 1.5;
            m_Setpoints.Pressure.dLowerLimit = 0;
            m_Setpoints.Pressure.dUpperLimit = 4;
            m_Setpoints.Pressure.dValue = 1.5;
            m_Setpoints.Pressure.sValue = Entry.EmptyString;
            m_Setpoints.Pressure.sUnit = Entry.EmptyString;
            m_Setpoints.Pressure.uiPrecision = (uint)2;

            m_Setpoints.Gain.uiXMLEntryType = 0;
            // The Gain setpoint starts at its upper limit, 16 of 1 to 16; the actual Gain below
            // starts at its lower limit, 1 of 1 to 12.
            m_Setpoints.Gain.dDefaultValue = 16;
            m_Setpoints.Gain.dLowerLimit = 1;
            m_Setpoints.Gain.dUpperLimit = 16;
            m_Setpoints.Gain.dValue = 16;
            m_Setpoints.Gain.sValue = Entry.EmptyString;
            m_Setpoints.Gain.sUnit = Entry.EmptyString;
            m_Setpoints.Gain.uiPrecision = (uint)0;

            m_Setpoints.Filter.uiXMLEntryType = 0;
            m_Setpoints.Filter.dDefaultValue = 16;
            m_Setpoints.Filter.dLowerLimit = 1;
            m_Setpoints.Filter.dUpperLimit = 16;
            m_Setpoints.Filter.dValue = 16;
            m_Setpoints.Filter.sValue = Entry.EmptyString;
            m_Setpoints.Filter.sUnit = Entry.EmptyString;
            // A constant 0 converts implicitly to uint, so leaving out the (uint) cast used
            // elsewhere gives the same value.
            m_Setpoints.Filter.uiPrecision = 0;


            m_Actuals.Temp.uiXMLEntryType = 0;
            m_Actuals.Temp.dDefaultValue = 25;
            m_Actuals.Temp.dLowerLimit = 20;
            m_Actuals.Temp.dUpperLimit = 100;
            m_Actuals.Temp.dValue = 25;
            m_Actuals.Temp.sValue = Entry.EmptyString;
            m_Actuals.Temp.sUnit = Entry.EmptyString;
            m_Actuals.Temp.uiPrecision = 0;

            m_Actuals.Pressure.uiXMLEntryType = 0;
            m_Actuals.Pressure.dDefaultValue = 3;
            m_Actuals.Pressure.dLowerLimit = 0;
            m_Actuals.Pressure.dUpperLimit = 10;
            m_Actuals.Pressure.dValue = 3;
            m_Actuals.Pressure.sValue = Entry.EmptyString;
            m_Actuals.Pressure.sUnit = Entry.EmptyString;
            m_Actuals.Pressure.uiPrecision = 1;

            m_Actuals.Gain.uiXMLEntryType = 0;
            m_Actuals.Gain.dDefaultValue = 1;
            m_Actuals.Gain.dLowerLimit = 1;
            m_Actuals.Gain.dUpperLimit = 12;
            m_Actuals.Gain.dValue = 1;
            m_Actuals.Gain.sValue = Entry.EmptyString;
            m_Actuals.Gain.sUnit = Entry.EmptyString;
            m_Actuals.Gain.uiPrecision = 0;

            m_Actuals.Filter.uiXMLEntryType = 0;
            // The actual Filter has three decimals over 0 to 10, unlike the whole-number Filter
            // setpoint ranging 1 to 16.
            m_Actuals.Filter.dDefaultValue = 0;
            m_Actuals.Filter.dLowerLimit = 0;
            m_Actuals.Filter.dUpperLimit = (double)10;
            m_Actuals.Filter.dValue = 0;
            m_Actuals.Filter.sValue = Entry.EmptyString;
            m_Actuals.Filter.sUnit = Entry.EmptyString;
            m_Actuals.Filter.uiPrecision = 3;

            m_Actuals.LightSource.uiXMLEntryType = 0;
            m_Actuals.LightSource.dDefaultValue = 1;
            // Range 0 to 1 with precision 0, starting at the upper limit 1.
            m_Actuals.LightSource.dLowerLimit = 0;
            m_Actuals.LightSource.dUpperLimit = 1;
            m_Actuals.LightSource.dValue = 1;
            m_Actuals.LightSource.sValue = Entry.EmptyString;
            m_Actuals.LightSource.sUnit = Entry.EmptyString;
            m_Actuals.LightSource.uiPrecision = 0;

            m_Actuals.LampTime.uiXMLEntryType = 0;
            m_Actuals.LampTime.dDefaultValue = 0;
            m_Actuals.LampTime.dLowerLimit = 0;
            // LampTime caps at 99999 with no decimals, while RunTime and PostTime allow 99999.99
            // with two.
            m_Actuals.LampTime.dUpperLimit = (double)99999;
            m_Actuals.LampTime.dValue = 0;
            m_Actuals.LampTime.sValue = Entry.EmptyString;
            m_Actuals.LampTime.sUnit = Entry.EmptyString;
            m_Actuals.LampTime.uiPrecision = 0;
        }

        /// <summary>
        /// These are value types, so copying m_States to a local copies all eight entries, and
        /// edits to that copy do not reach the Status.
        /// </summary>
        public struct States
        {
            [XmlElement("RunState")]
            public Entry RunState;
            [XmlElement("ReadyState")]
            public Entry ReadyState;
            [XmlElement("ErrorState")]
            public Entry ErrorState;
            [XmlElement("ConnectionState")]
            public Entry ConnectionState;
            [XmlElement("ShortText")]
            public Entry ShortText;
            [XmlElement("LongText")]
            public Entry LongText;
            [XmlElement("RunTime")]
            public Entry RunTime;
            [XmlElement("PostTime")]
            public Entry PostTime;
        }

        /// <summary>
        /// The element names Temp, Pressure, Gain and Filter repeat in Actuals; the enclosing
        /// Setpoints or Actuals element tells them apart in the XML.
        /// </summary>
        public struct Setpoints
        {
            [XmlElement("Temp")]
            public Entry Temp;
            [XmlElement("Pressure")]
            public Entry Pressure;
            [XmlElement("Gain")]
            public Entry Gain;
            [XmlElement("Filter")]
            public Entry Filter;
        }

        public struct Actuals
        {
            [XmlElement("Temp")]
            public Entry Temp;
            [XmlElement("Pressure")]
            public Entry Pressure;
            [XmlElement("Gain")]
            public Entry Gain;
            [XmlElement("Filter")]
            public Entry Filter;
            /// <summary>
            /// These are the only element names here containing a space, so they differ from the
            /// member names LightSource and LampTime.
            /// </summary>
            [XmlElement("Light Source")]
            public Entry LightSource;
            [XmlElement("Lamp Time")]
            public Entry LampTime;
        }
    }
}
