/*
 * Stores the error texts behind an IDataErrorInfo implementation. Messages for each property are
 * kept in a Hashtable keyed by property name, and every SetDataPropertyError call rebuilds the
 * overall Error as those messages joined with ", ". SetDataOverallError overwrites Error directly;
 * the text lasts until the next property update or Clear.
 */
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Text;

namespace Agilent.DriverBase.DriverBaseBO
{
    public class DataErrorInfoHelper
    {
        private string m_Error = string.Empty;
        private Hashtable m_PropErrors = new Hashtable();

        public string Error
        {
            get
            {
                return m_Error;
            }
        }
        public string this[string columnName]
        {
            get
            {
                // Returns null for a property name without an error, because a Hashtable lookup of
                // a missing key yields null.
                return (string)m_PropErrors[columnName];
            }
        }

        public void Clear()
        {
            m_Error = string.Empty;
            m_PropErrors.Clear();
        }

        public void SetDataOverallError(string OverallError)
        {
            m_Error = OverallError;
        }

        public void SetDataPropertyError(string PropertyName, string PropertyError)
        {
            // An empty or null message removes the entry, so the table holds only non-empty texts.
            if (!string.IsNullOrEmpty(PropertyError))
            {
                m_PropErrors[PropertyName] = PropertyError;
            }
            else
            {
                m_PropErrors.Remove(PropertyName);
            }

            // Any text set through SetDataOverallError is discarded here.
            m_Error = string.Empty;
            if (m_PropErrors.Count > 0)
            {

                // Hashtable value order is not defined, so the joined text may list the messages
                // in any order.
                StringBuilder errors = new StringBuilder();
                ICollection propErrors = m_PropErrors.Values;
                foreach (string item in propErrors)
                {
                    if (item.Length > 0)
                        errors.Append(item + ", ");
                }
                // Count is above zero and only non-empty texts are stored, so at least one ", "
                // was appended. Cutting the last two characters therefore stays in range; for
                // example, "A, B, " becomes "A, B".
                errors.Remove((errors.Length - 2), 2);
                m_Error = errors.ToString();
            }
        }
    }
}
