using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using Agilent.LCDrivers.FlexCube.Serializer;
using EnumerationValue = Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Holds the valve definitions and lets callers look them up by head ID through a dictionary
    /// keyed on Header.
    /// </summary>
    public sealed class LCValveDescriptions : BusinessObject, ILCValveDescriptions
    {
        /// <summary>
        /// Unanchored, so IsMatch also accepts a string that only contains an ID, such as
        /// "x1234-5678". The lookup that follows still needs the exact key. "0123-4567" fails
        /// because each half must start with 1-9.
        /// </summary>
        private const String REGEX_DEFINITION_HEAD_ID = @"[1-9]{1}[0-9]{3}-[1-9]{1}[0-9]{3}";
        private const String GENERIC_VALVE_EXPRESSION = "";
        private Dictionary<String, LCValveDescriptionBaseType> m_valveDict;

        private readonly BindingListWithReadOnlyInterface<LCValveDescriptionBaseType, ILCValveDescriptionBaseType>
            m_valveDefinitionsField =
            new BindingListWithReadOnlyInterface<LCValveDescriptionBaseType, ILCValveDescriptionBaseType>();

        /// <summary>
        /// Initializes a new instance of the <see cref="LCValveDescriptions"/> class.
        /// </summary>
        public LCValveDescriptions()
        {
        }

        /// <summary>
        /// Creates the serializer object.
        /// </summary>
        /// <returns></returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.LCValveDescriptions();
        }

        /// <summary>
        /// Generates the dictionary.
        /// </summary>
        private void GenerateDictionary()
        {
            // Built on first lookup after the definitions were last copied in. Add throws
            // if two definitions share a Header.
            m_valveDict = new Dictionary<string, LCValveDescriptionBaseType>();

            //fill the dictionary
            foreach (LCValveDescriptionBaseType aDescription in m_valveDefinitionsField)
            {
                m_valveDict.Add(aDescription.Header, aDescription);
            }
        }

        /// <summary>
        /// Gets the LC valve type by head id.
        /// </summary>
        /// <param name="headID">the headid string to look up in the dictionary of valvedefinitions</param>
        /// <returns></returns>
        public ILCValveDescriptionBaseType GetValveTypeByHeadID(String headID)
        {
            // The dictionary is built lazily here and in GetKnownHeadIds.
            if (m_valveDict == null)
            {
                GenerateDictionary();
            }

            Regex re = new Regex(REGEX_DEFINITION_HEAD_ID);

            LCValveDescriptionBaseType lret;

            // Empty, malformed and unknown head IDs all fall back to the generic entry. The result
            // is null when no definition is stored under GENERIC_VALVE_EXPRESSION.
            if (String.IsNullOrEmpty(headID))
            {
                m_valveDict.TryGetValue(GENERIC_VALVE_EXPRESSION, out lret);
            }
            else if (!re.IsMatch(headID))
            {
                m_valveDict.TryGetValue(GENERIC_VALVE_EXPRESSION, out lret);
            }
            else if (!m_valveDict.TryGetValue(headID, out lret))
            {
                m_valveDict.TryGetValue(GENERIC_VALVE_EXPRESSION, out lret);
            }

            return lret;
        }

        /// <summary>
        /// Gets the valve definitions.
        /// </summary>
        /// <value>The valve definitions.</value>
        public BindingList<LCValveDescriptionBaseType> ValveDefinitions
        {
            get
            {
                return m_valveDefinitionsField.InnerList;
            }
        }

        /// <summary>
        /// Gets the display values for the valves currently supported as an enumeration list.
        /// </summary>
        /// <returns>A list of enumeration values.</returns>
        public List<EnumerationValue> GetKnownValvesStringList()
        {
            List<EnumerationValue> returnList = new List<EnumerationValue>();
            
            // The lists are grouped by base type so the result comes out in the fixed order added
            // below. Within a group, the order of ValveDefinitions is kept.
            List<EnumerationValue> pod62List = new List<EnumerationValue>();
            List<EnumerationValue> pod82List = new List<EnumerationValue>();
            List<EnumerationValue> pod102List = new List<EnumerationValue>();
            List<EnumerationValue> pod73List = new List<EnumerationValue>();
            List<EnumerationValue> pod104List = new List<EnumerationValue>();
            List<EnumerationValue> pod76List = new List<EnumerationValue>();
            List<EnumerationValue> pod146List = new List<EnumerationValue>();
            List<EnumerationValue> pod98List = new List<EnumerationValue>();
            List<EnumerationValue> pod1312List = new List<EnumerationValue>();
            List<EnumerationValue> genericList = new List<EnumerationValue>();

            foreach (LCValveDescriptionBaseType aValve in ValveDefinitions)
            {
                switch (aValve.BaseEnum)
                {
                    case LCValveBaseEnum.Pod_6_2:
                        pod62List.Add(new EnumerationValue(aValve.DisplayValue, aValve.Header));
                        break;
                    case LCValveBaseEnum.Pod_8_2:
                        pod82List.Add(new EnumerationValue(aValve.DisplayValue, aValve.Header));
                        break;
                    case LCValveBaseEnum.Pod_10_2:
                        pod102List.Add(new EnumerationValue(aValve.DisplayValue, aValve.Header));
                        break;
                    case LCValveBaseEnum.Pod_7_3:
                        pod73List.Add(new EnumerationValue(aValve.DisplayValue, aValve.Header));
                        break;
                    case LCValveBaseEnum.Pod_10_4:
                        pod104List.Add(new EnumerationValue(aValve.DisplayValue, aValve.Header));
                        break;
                    case LCValveBaseEnum.Pod_7_6:
                        pod76List.Add(new EnumerationValue(aValve.DisplayValue, aValve.Header));
                        break;
                    case LCValveBaseEnum.Pod_14_6:
                        pod146List.Add(new EnumerationValue(aValve.DisplayValue, aValve.Header));
                        break;
                    case LCValveBaseEnum.Pod_9_8:
                        pod98List.Add(new EnumerationValue(aValve.DisplayValue, aValve.Header));
                        break;
                    case LCValveBaseEnum.Pod_13_12:
                        pod1312List.Add(new EnumerationValue(aValve.DisplayValue, aValve.Header));
                        break;
                    case LCValveBaseEnum.Generic:
                        genericList.Add(new EnumerationValue(aValve.DisplayValue, aValve.Header));
                        break;
                    // Base types without a case here are left out of the returned list.
                    default:
                        break;
                }
            }
            returnList.AddRange(pod62List);
            returnList.AddRange(pod82List);
            returnList.AddRange(pod102List);
            returnList.AddRange(pod73List);
            returnList.AddRange(pod104List);
            returnList.AddRange(pod76List);
            returnList.AddRange(pod146List);
            returnList.AddRange(pod98List);
            returnList.AddRange(pod1312List);
            returnList.AddRange(genericList);

            return returnList;
        }

        /// <summary>
        /// Gets the string of known valves as a stringlist..
        /// </summary>
        /// <returns></returns>
        public string[] GetKnownHeadIds()
        {
            if (m_valveDict == null)
            {
                GenerateDictionary();
            }

            // The result includes the key of the generic entry if one is defined. It follows the
            // dictionary's key order, not any sorted order.
            string[] returnArray = new String[m_valveDict.Count];
            m_valveDict.Keys.CopyTo(returnArray, 0);
            return returnArray;
        }

        /// <summary>
        /// Factory passed to ListHelper for new list items. Both arguments are ignored.
        /// </summary>
        private LCValveDescriptionBaseType CreateDescriptions(Type type, int index)
        {
            return new LCValveDescriptionBaseType();
        }

        /// <summary>
        /// Implements BO-CopyFrom functionality for BO-derived classes. When overridden in a derived class, should always call the base version first.
        /// </summary>
        /// <param name="src">The source.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            LCValveDescriptions source = (LCValveDescriptions) src;

            // Copies into the existing ValveDefinitions list. m_valveDict is rebuilt on the next lookup.
            ListHelper.CopyFrom<LCValveDescriptionBaseType>
                (this.ValveDefinitions, source.ValveDefinitions, this.CreateDescriptions);
            m_valveDict = null;
        }

        /// <summary>
        /// Implements BO-CopyFromSerializer functionality for BO-derived classes. When overridden in a derived class, should always call the base version first.
        /// </summary>
        /// <param name="serObj">The ser obj.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.LCValveDescriptions source =
                    (Serializer.LCValveDescriptions)serObj;

            ListHelper.CopyFromSerializer<LCValveDescriptionBaseType>
                (this.ValveDefinitions, source.ValveDefinitions, this.CreateDescriptions);
            m_valveDict = null;
        }

        /// <summary>
        /// Implements BO-CopyToSerializer functionality for BO-derived classes. When overridden in a derived class, should always call the base version first.
        /// </summary>
        /// <param name="serObj">The ser obj.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.LCValveDescriptions source =
                    (Serializer.LCValveDescriptions)serObj;

            source.ValveDefinitions = ListHelper.CopyToSerializer
                <LCValveDescriptionBaseType, Serializer.LCValveDescriptionBaseType>
                (this.ValveDefinitions, true);
        }
    }
}
