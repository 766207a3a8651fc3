using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using Ser = Agilent.LCDrivers.FlexCube.Serializer;
using EnumerationValue = Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue;
using Agilent.LCDrivers.FlexCube.Serializer;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
  /// <summary>
  /// Collection of the known valve descriptions.
  /// </summary>
  public sealed class LCValveDescriptions : BusinessObject, ILCValveDescriptions
  {
    /// <summary>
    /// REGEX_DEFINITION_HEAD_ID
    /// </summary>
    private const string REGEX_DEFINITION_HEAD_ID = "[1-9]{1}[0-9]{3}-[1-9]{1}[0-9]{3}";

    /// <summary>
    /// Key of the generic valve description.
    /// </summary>
    private const string GENERIC_VALVE_EXPRESSION = "";

    /// <summary>
    /// Default constructor.
    /// </summary>
    public LCValveDescriptions()
    {
    }

    #region [Attributes]

    /// <summary>
    /// Dictionary of valves:
    /// Key: head-id
    /// Value: valve description
    /// </summary>
    private Dictionary<string, LCValveDescriptionBaseType> m_valveDict;

    /// <summary>
    /// Valve definitions
    /// </summary>
    private readonly BindingListWithReadOnlyInterface<LCValveDescriptionBaseType, ILCValveDescriptionBaseType> m_valveDefinitionsField = new BindingListWithReadOnlyInterface<LCValveDescriptionBaseType, ILCValveDescriptionBaseType>();

    #endregion[Attributes]
    #region [Creation]

    #region [Serialisation]

    /// <summary>
    /// Specifies mapping table to serializer.
    /// </summary>
    /// <returns></returns>
    protected override object CreateSerializerObject()
    {
      return new Ser.LCValveDescriptions();
    }

    #endregion[Serialization]

    #endregion[Creation]
    #region [Methods]

    /// <summary>
    /// Generate dictionary
    /// </summary>
    private void GenerateDictionary()
    {
      // The lookup table is built from the definitions present when the first lookup after a copy runs.
      m_valveDict = new Dictionary<string, LCValveDescriptionBaseType>();      

      foreach (LCValveDescriptionBaseType item in m_valveDefinitionsField)
      {        
        // Dictionary.Add throws if a Header is null or if two definitions share one, so each
        // Header must be unique and set.
        m_valveDict.Add(item.Header, item);
      }
    }

    /// <summary>
    /// GetValveTypeByHeadID
    /// </summary>
    /// <param name="headID"></param>
    /// <returns></returns>
    public ILCValveDescriptionBaseType GetValveTypeByHeadID(string headID)
    {
      // The table is built lazily, so GetValveTypeByHeadID and GetKnownHeadIds can both be the
      // first caller.
      if (m_valveDict == null)
        GenerateDictionary();

      // The pattern is four digits with a non-zero first digit, a hyphen, then the same again. For
      // example, "1234-5678" passes and "0123-4567" fails. It is not anchored, so a longer string
      // that contains such a group also passes and must then match a key exactly.
      Regex regex = new Regex(LCValveDescriptions.REGEX_DEFINITION_HEAD_ID);

      LCValveDescriptionBaseType curVal;

      // Every failed case falls back to the entry stored under the generic key. If no definition
      // carries that key, curVal stays null and null is returned.
      if (string.IsNullOrEmpty(headID))
      {
        m_valveDict.TryGetValue(GENERIC_VALVE_EXPRESSION, out curVal);
      }
      else if (regex.IsMatch(headID) == false)
      {
        m_valveDict.TryGetValue(GENERIC_VALVE_EXPRESSION, out curVal);
      }
      else if (m_valveDict.TryGetValue(headID, out curVal) == false)
      {
        m_valveDict.TryGetValue(GENERIC_VALVE_EXPRESSION, out curVal);
      }
      return curVal;
    }

    /// <summary>
    /// ValveDefinitions
    /// </summary>
    public BindingList<LCValveDescriptionBaseType> ValveDefinitions
    {
      get { return m_valveDefinitionsField.InnerList; }
    }

    /// <summary>
    /// GetKnownValvesStringList
    /// </summary>
    /// <returns>List of enumeration values ordered by valve type</returns>
    public List<EnumerationValue> GetKnownValvesStringList()
    {
      // Groups are filled in one pass and then appended in a fixed type order, with generic valves
      // last. Within a group the order of ValveDefinitions is kept.
      List<EnumerationValue> retValue = new List<EnumerationValue>();

      List<EnumerationValue> type6_2 = new List<EnumerationValue>();
      List<EnumerationValue> type8_2 = new List<EnumerationValue>();        
      List<EnumerationValue> type10_2 = new List<EnumerationValue>();
      List<EnumerationValue> type7_3 = new List<EnumerationValue>();        
      List<EnumerationValue> type10_4 = new List<EnumerationValue>();        
      List<EnumerationValue> type7_6 = new List<EnumerationValue>();        
      List<EnumerationValue> type14_6 = new List<EnumerationValue>();        
      List<EnumerationValue> type9_8 = new List<EnumerationValue>();        
      List<EnumerationValue> type13_12 = new List<EnumerationValue>();      
      List<EnumerationValue> generic = new List<EnumerationValue>();

      foreach (LCValveDescriptionBaseType item in ValveDefinitions)
      {
        switch (item.BaseEnum)
        {
          case LCValveBaseEnum.Pod_6_2:
            // Each entry shows DisplayValue and carries Header, which is the key
            // GetValveTypeByHeadID accepts.
            type6_2.Add(new EnumerationValue(item.DisplayValue, item.Header));
            break;
          case LCValveBaseEnum.Pod_8_2:
            type8_2.Add(new EnumerationValue(item.DisplayValue, item.Header));
            break;
          case LCValveBaseEnum.Pod_10_2:
            type10_2.Add(new EnumerationValue(item.DisplayValue, item.Header));
            break;
          case LCValveBaseEnum.Pod_7_3:
            type7_3.Add(new EnumerationValue(item.DisplayValue, item.Header));
            break;
          case LCValveBaseEnum.Pod_10_4:
            type10_4.Add(new EnumerationValue(item.DisplayValue, item.Header));
            break;
          case LCValveBaseEnum.Pod_7_6:
            type7_6.Add(new EnumerationValue(item.DisplayValue, item.Header));
            break;
          case LCValveBaseEnum.Pod_14_6:
            type14_6.Add(new EnumerationValue(item.DisplayValue, item.Header));
            break;
          case LCValveBaseEnum.Pod_9_8:
            type9_8.Add(new EnumerationValue(item.DisplayValue, item.Header));
            break;
          case LCValveBaseEnum.Pod_13_12:
            type13_12.Add(new EnumerationValue(item.DisplayValue, item.Header));
            break;
          case LCValveBaseEnum.Generic:
            generic.Add(new EnumerationValue(item.DisplayValue, item.Header));
            break;
          // Valve types not named above are left out of the list.
          default:
            break;
        }
      }

      retValue.AddRange(type6_2);
      retValue.AddRange(type8_2);
      retValue.AddRange(type10_2);
      retValue.AddRange(type7_3);
      retValue.AddRange(type10_4);
      retValue.AddRange(type7_6);
      retValue.AddRange(type14_6);
      retValue.AddRange(type9_8);
      retValue.AddRange(type13_12);
      retValue.AddRange(generic);

      return retValue;
    }

    /// <summary>
    /// GetKnownHeadIds
    /// </summary>
    /// <returns></returns>
    public string[] GetKnownHeadIds()
    {
      if (m_valveDict == null)
        GenerateDictionary();

      // The order follows dictionary enumeration, not the type grouping of
      // GetKnownValvesStringList.
      string[] retValue = new string[m_valveDict.Count];
      m_valveDict.Keys.CopyTo(retValue, 0);
      return retValue;
    }

    #endregion[Methods]
    #region [Copy Methods]

    /// <summary>
    /// Element factory for ListHelper. Both arguments are ignored and every element starts as a
    /// new, empty description.
    /// </summary>
    private LCValveDescriptionBaseType CreateDescriptions(Type type, int index)
    {
      return new LCValveDescriptionBaseType();
    }

    /// <summary>
    /// Creates a "deep copy" from the given source object.
    /// </summary>
    /// <param name="src">Instance of "LCValveDescriptions" used as source to create a "deep copy".</param>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // The cast throws InvalidCastException when src is not an LCValveDescriptions.
      LCValveDescriptions tmp = (LCValveDescriptions)src;
      ListHelper.CopyFrom(ValveDefinitions, tmp.ValveDefinitions, CreateDescriptions);
      m_valveDict = null;
    }

    /// <summary>
    /// Creates a "deep copy" from the given source object.
    /// </summary>
    /// <param name="serObj">Instance of "Serializer.LCValveDescriptions" used as source to create a "deep copy".</param>
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      // The cast throws InvalidCastException when serObj is not a Serializer.LCValveDescriptions.
      Ser.LCValveDescriptions tmp = (Ser.LCValveDescriptions)serObj;
      ListHelper.CopyFromSerializer(ValveDefinitions, tmp.ValveDefinitions, CreateDescriptions);
      m_valveDict = null;
    }

    /// <summary>
    /// Creates a "deep copy" to the given serializer object.
    /// </summary>
    /// <param name="serObj">Instance of "Serializer.LCValveDescriptions" used as destination to create a "deep copy".</param>
    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Ser.LCValveDescriptions tmp = (Ser.LCValveDescriptions)serObj;
      tmp.ValveDefinitions = ListHelper.CopyToSerializer<LCValveDescriptionBaseType, Ser.LCValveDescriptionBaseType>(ValveDefinitions, true);
    }
    #endregion[Copy Methods]
  }
}
