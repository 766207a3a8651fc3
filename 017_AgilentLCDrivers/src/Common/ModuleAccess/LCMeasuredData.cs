using System.Collections.Generic;
using Agilent.LabDeviceToolkit.IO;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// Stores the data received by a diagnostic query
    /// </summary>
    public sealed class LCMeasuredData
    {
        /// <summary>
        /// One entry per value, in the order the record or reply lists them; the list is handed out
        /// directly by DiagData, so callers may change it.
        /// </summary>
        readonly List<double> m_values;
        /// <summary>
        /// Create the device measured data properties
        /// </summary>
        /// <param name="record">The data record object used to populate the measured data content</param>
        public LCMeasuredData(LCDiagDataRecord record)
        {
            m_values = new List<double>();
            // Takes parameter 0 of every record value, so a record of n values yields n doubles.
            for (int i = 0; i < record.Values.Count; i++)
            {
                m_values.Add(record.GetValueDoubleParam(i, 0));
            }
        }

        /// <summary>
        /// Create the device measured data properties from the device command response.
        /// </summary>
        /// <param name="data">Stores the response data from a device command</param>
        public LCMeasuredData(LCReplyData data)
        {            
            // Only spaces are trimmed; a trailing comma would add an empty field to the count and
            // one more GetDoubleParam call.
            var lineContent = data.Reply.Trim(' ');            
            // The value count is the number of comma-separated fields, e.g. "1.5,2.0,3.25" gives
            // 3.
            var quantity = lineContent.Split(',').Length;
            m_values = new List<double>();
            for (int i = 0; i < quantity; i++)
            {
                m_values.Add(data.GetDoubleParam(i));
            }
        }

        /// <summary>
        /// Stores the measured data values by index.
        /// </summary>
        public List<double> DiagData
        {
            get { return m_values; }            
        }

        /// <summary>
        /// Create a measured data object from a data record
        /// </summary>
        /// <param name="record">THe data record to build the measured data from</param>
        /// <returns>A list of measured data</returns>
        public static List<LCMeasuredData> CreateMeasuredDataFromRecord(List<LCDiagDataRecord> record)
        {
            var list = new List<LCMeasuredData>();
            // The result keeps the order of the records, one measured data object per record; an
            // empty input gives an empty list.
            foreach (var entry in record)
            {
                list.Add(new LCMeasuredData(entry));
            }
            return list;
        }
    }
}
