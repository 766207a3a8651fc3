using System.Collections.Generic;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// Helper class which contains all the measured values for each step of a diagnostic test.
    /// </summary>
    public sealed class LCMeasuredData
    {
        /// <summary>
        /// List containing all the measured values
        /// </summary>
        private readonly List<double> m_values;
        /// <summary>
        /// Constructor of LCMeasuredData.
        /// </summary>
        /// <param name="record">Raw Data returned from driver request.</param>
        public LCMeasuredData(LabDeviceToolkit.IO.LCDiagDataRecord record)
        {
            // One value per entry of record.Values, always taken from parameter 0 of that entry;
            // further parameters of an entry are not read.
            m_values = new List<double>();
            for (int index = 0; index < record.Values.Count; ++index)
            {
                m_values.Add(record.GetValueDoubleParam(index, 0));
            }
        }

        /// <summary>
        /// Constructor of LCMeasuredData.
        /// </summary>
        /// <param name="data">Raw Data returned from driver request.</param>
        public LCMeasuredData(LabDeviceToolkit.IO.LCReplyData data)
        {
            // Only spaces are trimmed, so other whitespace such as a trailing line break still
            // sits in the reply when it is split.
            string digitsReply = data.Reply.Trim(' ');
            // The count of comma-separated fields sets how many values are read; "1, 2,3" gives
            // three. An empty reply still splits into one field, so one value is requested.
            int size = digitsReply.Split(new[] { ',' }).Length;

            m_values = new List<double>();
            for (int digit = 0; digit < size; ++digit)
            {
                // Values are read by position through GetDoubleParam rather than parsed from the
                // split parts, which serve only for counting.
                m_values.Add(data.GetDoubleParam(digit));
            }
        }

        /// <summary>
        /// Gets the m_values. 
        /// </summary>
        /// <value>
        /// The m_values.
        /// </value>
        public List<double> DiagData { get { return m_values; } }

        /// <summary>
        /// This method is for 1.22 LC modules only. For other modules you get a LCDiagDataRecord per command.
        /// </summary>
        /// <param name="record">The list of raw data returned from driver request.</param>
        /// <returns>
        /// The list of LCMeasuredData containing values based on raw records given
        /// </returns>
        public static List<LCMeasuredData> CreateMeasuredDataFromRecord(List<LabDeviceToolkit.IO.LCDiagDataRecord> record)
        {
            // Each record becomes its own LCMeasuredData, in the same order as the input; an empty
            // input gives an empty list.
            List<LCMeasuredData> dataList = new List<LCMeasuredData>();
            foreach (LabDeviceToolkit.IO.LCDiagDataRecord record1 in record)
            {
                dataList.Add(new LCMeasuredData(record1));
            }
            return dataList;
        }
    }
}
