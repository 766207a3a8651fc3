using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.Shared.CustomEnterpriseLogging;

namespace Agilent.LCDrivers.Sampler.ModuleAccess
{
    /// <summary>
    /// FIA table class.
    /// </summary>
    public class FiaTable
    {
        /// <summary>
        /// The row list.
        /// </summary>
        private List<FiaTableRow> mRowlist = new List<FiaTableRow>();

        /// <summary>
        /// Adds the specified row.
        /// </summary>
        /// <param name="row">The row.</param>
        public void Add(FiaTableRow row)
        {
            // The row must not be null, because its properties are read for the log before it is
            // added.
            string sTemp = "Add FiaRow to table with: FirstWaitTime {0}, InjectionLocation {1}, InjectionPerVial {2}, ValveWaitTime {3}, WaitTime {4}";
            CustomLogger.AddDebugLog(string.Format(sTemp, row.FirstWaitTime, row.InjectionLocation, row.InjectionPerVial, row.ValveWaitTime, row.WaitTime), LoggingPriorities.Lowest);

            mRowlist.Add(row);

            // {5} is filled with the list count after the add, which is the row's position
            // counting from 1. The indexer counts from 0, so the same row is at index count minus
            // 1.
            string sTemp2 = "Add FiaRow rowNumber{5} to table with: FirstWaitTime {0}, InjectionLocation {1}, InjectionPerVial {2}, ValveWaitTime {3}, WaitTime {4}";
            CustomLogger.AddDebugLog(string.Format(sTemp2, row.FirstWaitTime, row.InjectionLocation, row.InjectionPerVial, row.ValveWaitTime, row.WaitTime, mRowlist.Count), LoggingPriorities.Lowest);
          
        }

        /// <summary>
        /// Gets the <see cref="FiaTableRow"/> at the specified row number.
        /// </summary>
        /// <value>
        /// The <see cref="FiaTableRow"/>.
        /// </value>
        public FiaTableRow this[int rowNumber]
        {
            get
            {
                // The row number counts from zero; an index outside 0 to RowCount-1 throws
                // ArgumentOutOfRangeException.
                return mRowlist[rowNumber];
            }
        }

        /// <summary>
        /// Gets the row count.
        /// </summary>
        /// <value>
        /// The row count.
        /// </value>
        public int RowCount
        {
            get
            {
                return mRowlist.Count; 
            }
        }
        
        /// <summary>
        /// Sets all injection wait times in the table to the specified value
        /// </summary>
        /// <param name="dWaitTime">dWaitTime is the value to which to set the wait time</param>
        public void SetAllInjWaitTime(double dWaitTime)
        {
            CustomLogger.AddDebugLog(string.Format("Injection Wait time: {0}", dWaitTime), LoggingPriorities.Lowest);
            
            // This changes only the rows already in the table; rows added later keep their own
            // WaitTime.
            foreach (FiaTableRow FiaTableRow in mRowlist)
                FiaTableRow.WaitTime = dWaitTime;
        }

        /// <summary>
        /// Sets all valve switching wait times in the table to the specified value
        /// </summary>
        /// <param name="dValveWaitTime">dValveWaitTime is the value to which to set the valve switching wait time</param>
        public void SetAllValveWaitTime(double dValveWaitTime)
        {
            // This log text says injection wait time, but the value written is the valve wait
            // time.
            CustomLogger.AddDebugLog(string.Format("Injection Wait time: {0}", dValveWaitTime), LoggingPriorities.Lowest);
            
            foreach (FiaTableRow FiaTableRow in mRowlist)
                FiaTableRow.ValveWaitTime = dValveWaitTime;
        }

        /// <summary>
        /// Sets all first wait times in the table to the specified value
        /// </summary>
        /// <param name="dFirstWaitTime">dFirstWaitTime which is the value to which to set the first wait time</param>
        public void SetAllFirstWaitTime(double dFirstWaitTime)
        {
            CustomLogger.AddDebugLog(string.Format("First Wait Time: {0}", dFirstWaitTime), LoggingPriorities.Lowest);

            // Like the other SetAll methods, this applies only to the rows currently in the table,
            // and does nothing on an empty table.
            foreach (FiaTableRow FiaTableRow in mRowlist)
                FiaTableRow.FirstWaitTime = dFirstWaitTime;
        }
    }
}
