/*
 * Turns a flat sequence of RapidControl key-value items into DiagnoseResultData records keyed by
 * item ID. Process tests each item against five item interfaces. Every match writes its own field
 * (typed value, description or unit) into the entry for that ID, creating the entry the first time
 * the ID is seen. The run info is then stamped onto the entry, and after the loop Result is raised
 * with all entries. The dictionary is an instance field that is never cleared, so a second Process
 * call on the same object merges into the earlier entries and reports them again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.RapidControl.KeyValueInterfaces;
using Agilent.RapidControl.AnalyticalResults;
using Agilent.ChemStation.Instrument.Utils.DiagnoseResultsDataFile;
using Agilent.RapidControl.KeyValueIdentificationInterfaces;
using System.Globalization;

namespace Agilent.ChemStation.RapidControl.ObveTo.DiagResult
{
    /// <summary>
    /// Convert IRCKeyValue[] Data to DiagnoseResultData
    /// </summary>
    public class ConvertIrcKeyValue2DiagnoseResultData
    {
        /// <summary>
        /// Diagnose Result Data Dictionary
        /// </summary>
        private readonly Dictionary<string, DiagnoseResultData> diagnoseResultDataDictionary =
            new Dictionary<string, DiagnoseResultData>();

        /// <summary>
        /// Process
        /// </summary>
        /// <param name="ircKeyValueArray">IRCKeyValue[] Data</param>
        /// <param name="analyticalResultRunInfo">Analytical Result Info</param>
        public void Process(IEnumerable<IRCKeyValue> ircKeyValueArray,
            IRCAnalyticalResultRunInfo analyticalResultRunInfo)
        {
            // A null sequence is rejected up front. analyticalResultRunInfo is not checked, but it
            // is dereferenced for every item, so callers must pass one whenever the sequence has
            // items.
            if (ircKeyValueArray == null)
            {
                throw new ArgumentNullException("ircKeyValueArray");
            }

            // The checks below are separate ifs, not else-ifs. An item that implements several
            // interfaces, for example both IRCKeyValueDouble and IRCKeyIdentificationUnit, fills
            // both Value and Unit of the same entry.
            foreach (IRCKeyValue irc in ircKeyValueArray)
            {
                IRCKeyValueString stringValue = irc as IRCKeyValueString;
                if (stringValue != null)
                {
                    AddStringValue(stringValue.ID, stringValue.Value);
                }

                IRCKeyValueDouble doubleValue = irc as IRCKeyValueDouble;
                if (doubleValue != null)
                {
                    // String, double and integer items all write Value and TypeOfValue, so when
                    // two of them share an ID, the one later in the sequence wins.
                    AddDoubleValue(doubleValue.ID, doubleValue.Value);
                }

                IRCKeyValueInt intValue = irc as IRCKeyValueInt;
                if (intValue != null)
                {
                    AddIntegerValue(intValue.ID, intValue.Value);
                }

                IRCKeyIdentification identification = irc as IRCKeyIdentification;
                if (identification != null)
                {
                    AddDescription(identification.ID, identification.Name);
                }

                IRCKeyIdentificationUnit identificationUnit = irc as IRCKeyIdentificationUnit;
                if (identificationUnit != null)
                {
                    // irc.ID and identificationUnit.ID name the same object, so the unit lands on
                    // the same entry as the item's value.
                    AddUnit(irc.ID, identificationUnit.Unit);
                }

                // This runs for every item, even one matching none of the interfaces above, so
                // each distinct ID ends up with an entry holding at least its name and the run's
                // ID, Name and Description.
                AddAnalyticalResultInfo(irc.ID, analyticalResultRunInfo);
            }

            // 返り値は何もなし
            if (Result != null)
            {
                // 値が入っているDataを返す
                Result(diagnoseResultDataDictionary.Select(item => item.Value).ToList());
            }
        }

        /// <summary>
        /// Event
        /// DiagnoseResultData List
        /// </summary>
        public event Action<List<DiagnoseResultData>> Result;

        /// <summary>
        /// All six Add methods share one pattern: look the ID up, then either overwrite only the
        /// fields this kind of item supplies and keep the rest, or create a new entry with just
        /// those fields. A null ID throws ArgumentNullException from the dictionary.
        /// </summary>
        private void AddStringValue(string id, string value)
        {
            DiagnoseResultData diagnoseResultData;
            if (diagnoseResultDataDictionary.TryGetValue(id, out diagnoseResultData))
            {
                diagnoseResultData.Name = id;
                diagnoseResultData.Value = value;
                diagnoseResultData.TypeOfValue = "String";
                // Storing the entry back under its key keeps the change whether DiagnoseResultData
                // is a class or a struct.
                diagnoseResultDataDictionary[id] = diagnoseResultData;
            }
            else
            {
                DiagnoseResultData diagnoseResultDataLocal;
                diagnoseResultDataLocal = new DiagnoseResultData() {
                    Name = id,
                    Value = value,
                    TypeOfValue = "String",
                };
                diagnoseResultDataDictionary[id] = diagnoseResultDataLocal;
            }
        }

        private void AddDoubleValue(string id, double value)
        {
            // The invariant culture keeps the decimal point fixed, so 1.5 becomes "1.5" even where
            // the current culture writes "1,5".
            string strValue = Convert.ToString(value, CultureInfo.InvariantCulture);
            DiagnoseResultData diagnoseResultData;
            if (diagnoseResultDataDictionary.TryGetValue(id, out diagnoseResultData))
            {
                diagnoseResultData.Name = id;
                diagnoseResultData.Value = strValue;
                // TypeOfValue records the original type next to the text; for example, ID "T1"
                // with 42.0 gives Value "42" and TypeOfValue "Double".
                diagnoseResultData.TypeOfValue = "Double";
                diagnoseResultDataDictionary[id] = diagnoseResultData;
            }
            else
            {
                DiagnoseResultData diagnoseResultDataLocal;
                diagnoseResultDataLocal = new DiagnoseResultData() {
                    Name = id,
                    Value = strValue,
                    TypeOfValue = "Double",
                };
                diagnoseResultDataDictionary[id] = diagnoseResultDataLocal;
            }
        }

        private void AddIntegerValue(string id, int value)
        {
            // Integers are formatted the same way, so -7 becomes "-7" under any current culture.
            string strValue = Convert.ToString(value, CultureInfo.InvariantCulture);
            DiagnoseResultData diagnoseResultData;
            if (diagnoseResultDataDictionary.TryGetValue(id, out diagnoseResultData))
            {
                diagnoseResultData.Name = id;
                diagnoseResultData.Value = strValue;
                diagnoseResultData.TypeOfValue = "Integer";
                diagnoseResultDataDictionary[id] = diagnoseResultData;
            }
            else
            {
                DiagnoseResultData diagnoseResultDataLocal;
                diagnoseResultDataLocal = new DiagnoseResultData() {
                    Name = id,
                    Value = strValue,
                    TypeOfValue = "Integer",
                };
                diagnoseResultDataDictionary[id] = diagnoseResultDataLocal;
            }
        }

        /// <summary>
        /// The identification's Name goes into Description, while Name on the record stays the key
        /// ID.
        /// </summary>
        private void AddDescription(string id, string description)
        {
            DiagnoseResultData diagnoseResultData;
            if (diagnoseResultDataDictionary.TryGetValue(id, out diagnoseResultData))
            {
                diagnoseResultData.Name = id;
                diagnoseResultData.Description = description;
                diagnoseResultDataDictionary[id] = diagnoseResultData;
            }
            else
            {
                DiagnoseResultData diagnoseResultDataLocal;
                diagnoseResultDataLocal = new DiagnoseResultData() {
                    Name = id,
                    Description = description
                };
                diagnoseResultDataDictionary[id] = diagnoseResultDataLocal;
            }
        }

        /// <summary>
        /// Only Unit is set, so a unit item arriving before or after the value item for the same ID
        /// ends up on one combined record.
        /// </summary>
        private void AddUnit(string id, string unit)
        {
            DiagnoseResultData diagnoseResultData;
            if (diagnoseResultDataDictionary.TryGetValue(id, out diagnoseResultData))
            {
                diagnoseResultData.Name = id;
                diagnoseResultData.Unit = unit;
                diagnoseResultDataDictionary[id] = diagnoseResultData;
            }
            else
            {
                DiagnoseResultData diagnoseResultDataLocal;
                diagnoseResultDataLocal = new DiagnoseResultData() {
                    Name = id,
                    Unit = unit
                };
                diagnoseResultDataDictionary[id] = diagnoseResultDataLocal;
            }
        }

        /// <summary>
        /// Every entry touched in one Process call gets the same run ID, Name and Description, and
        /// a later call overwrites them for the IDs it also contains.
        /// </summary>
        private void AddAnalyticalResultInfo(string id, IRCAnalyticalResultRunInfo analyticalResultRunInfo)
        {
            DiagnoseResultData diagnoseResultData;
            if (diagnoseResultDataDictionary.TryGetValue(id, out diagnoseResultData))
            {
                diagnoseResultData.Name = id;
                diagnoseResultData.AnalyticalResultInfoId = analyticalResultRunInfo.ID;
                diagnoseResultData.AnalyticalResultInfoName = analyticalResultRunInfo.Name;
                diagnoseResultData.AnalyticalResultInfoDescription = analyticalResultRunInfo.Description;
                diagnoseResultDataDictionary[id] = diagnoseResultData;
            }
            else
            {
                DiagnoseResultData diagnoseResultDataLocal;
                diagnoseResultDataLocal = new DiagnoseResultData() {
                    Name = id,
                    AnalyticalResultInfoId = analyticalResultRunInfo.ID,
                    AnalyticalResultInfoName = analyticalResultRunInfo.Name,
                    AnalyticalResultInfoDescription = analyticalResultRunInfo.Description
                };
                diagnoseResultDataDictionary[id] = diagnoseResultDataLocal;
            }
        }
    }
}
