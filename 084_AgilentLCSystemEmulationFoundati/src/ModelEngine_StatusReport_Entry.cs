using Agilent.LCSystem.Emulation.Foundation.Resources;
using System.Globalization;
using System;

namespace Agilent.LCSystem.Emulation.Foundation
{
    /// <summary>
    /// An entry of Status Report.
    /// [Class for Emulation]
    /// </summary>
    public class ModelEngine_StatusReport_Entry
    {
        //#################
        //Fields
        //#################

        //=> Serverity
        public ModelEngine_StatusRep_Severities Severity;

        //=> Message_ENTrc
        public string Message_ENTrc;
        //=> Message_Localized
        public string Message_Localized;
    
        //#################
        //Construction
        //#################

        /// <summary>
        /// A constructor.
        /// [Class for Emulation]
        /// </summary>
        /// <param name="severity">the Status Report Severity</param>
        /// <param name="message_ENTrc">the English Status Report Message</param>
        /// <param name="message_Loc">the Status Report Message in Localiztion language</param>
        public ModelEngine_StatusReport_Entry(
            ModelEngine_StatusRep_Severities severity,
            string message_ENTrc,
            string message_Loc)
        {
            // Messages are stored as given, so null or empty messages are kept without
            // substitution.
            Severity = severity;
            Message_ENTrc = message_ENTrc;
            Message_Localized = message_Loc;
        }

        /// <summary>
        /// A constructor by provided a Status Report Entry.
        /// [Class for Emulation]
        /// </summary>
        /// <param name="mesre">the provided Status Report Entry</param>
        public ModelEngine_StatusReport_Entry(
            ModelEngine_StatusReport_Entry mesre)
        {
            // Copies the field values; the strings are immutable, so the two entries cannot affect
            // each other afterwards.
            Severity = mesre.Severity;
            Message_ENTrc = mesre.Message_ENTrc;
            Message_Localized = mesre.Message_Localized;
        }

        /// <summary>
        /// A constructor.
        /// [Class for Emulation]
        /// </summary>
        /// <param name="severity">the Report severity</param>
        /// <param name="msgFmt_ENTrc">the message string in English</param>
        /// <param name="msgFmt_Loc">the message string in the localization language</param>
        /// <param name="values">the parameter values to embed in the Report message string</param>
        public ModelEngine_StatusReport_Entry(
            ModelEngine_StatusRep_Severities severity,
            string msgFmt_ENTrc,
            string msgFmt_Loc,
            params double[] values
            )
        {
            Severity = severity;

            // Boxes the doubles into objects so String.Format receives them as separate arguments
            // rather than as one array argument.
            object[] materializeValues = new object[values.Length];
            for (int i = 0; i < values.Length; i++)
                materializeValues[i] = values[i];

            // A null English format has nothing to format, so the placeholder text plus a
            // parameter list is used instead.
            bool appendParameters = msgFmt_ENTrc == null;
            Message_ENTrc = "(No format string provided)";
            if (!appendParameters)
            {
                try
                {
                    // Invariant culture keeps the English message's number format independent of
                    // the machine locale, e.g. 0.5 stays "0.5", not "0,5".
                    Message_ENTrc = String.Format(CultureInfo.InvariantCulture, msgFmt_ENTrc, materializeValues);
                }
                catch (Exception)
                {
                    // On a mismatch such as "{2}" with two values, the raw format string and every
                    // parameter are kept so no information is lost.
                    appendParameters = true;
                    Message_ENTrc = "(Format string/argument mismatch: " + msgFmt_ENTrc + ")";
                }
            }
            if (appendParameters)
            {
                for (int i = 0; i < values.Length; i++)
                    Message_ENTrc += string.Format(", Parameter {0}={1}", i.ToString(), values[i]);
            }

            Message_Localized = "";
            // Null or empty localized formats leave the localized message empty rather than
            // producing placeholder text.
            if(!String.IsNullOrEmpty(msgFmt_Loc))
            {
                try
                {
                    // Unlike the English message, this uses the current culture, so numbers follow
                    // the local format.
                    Message_Localized = String.Format(msgFmt_Loc, materializeValues);
                }
                catch (Exception)
                {
                    Message_Localized = "(Format string/argument mismatch: " + msgFmt_Loc + ")";
                    for (int i = 0; i < values.Length; i++)
                        Message_Localized += string.Format(", Parameter {0}={1}", i.ToString(), values[i]);
                }
            }
        }
    }
}
