/*
 * Exposes device data as named automation items defined by an XML document. The XML is
 * deserialized on first use into a dictionary of items. A simple item is bound by reflection to a
 * property path on the current and write-cache business objects; complex and executable items are
 * instantiated from a named assembly. Each public call builds that cache if needed, looks items up
 * by ID, enforces the item's access mode and validates incoming values against the item's
 * descriptor (type, allowed values, nested collection or parameter structure) before delegating to
 * the item. The nested PropertyPathMap resolves dotted, optionally indexed paths in parallel
 * across the current, write-cache, default and limit objects. ReInit drops the cache and the map
 * so the next call rebuilds them from possibly changed XML.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Xml.Schema;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.Serializer;
using Agilent.DriverBase.DriverBaseBO.Resources;
using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.DriverLibrary;
using XmlAccessModeEnum = Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum;

namespace Agilent.DriverBase.DriverItems
{
  /// <summary>
  /// Construction stores the data roots and the XML text but creates no items. Every public entry
  /// point calls CreateCache first, so m_items is built on first use and reused until ReInit clears
  /// it.
  /// </summary>
  public abstract class AutomationEngine : IAutomationEngine
  {
    #region Public methods

    /// <summary>
    /// Returns the item objects themselves as descriptors, so callers see the live items. An empty
    /// or missing XML document yields an empty list.
    /// </summary>
    public List<IAutomationItemDescriptor> GetItemDescriptors()
    {
      CreateCache();
      List<IAutomationItemDescriptor> descriptions = new List<IAutomationItemDescriptor>();
      foreach (IAutomationItem item in m_items.Values)
        descriptions.Add(item);
      return descriptions;
    }

    /// <summary>
    /// Unknown IDs yield null here, whereas the other lookups return an UnknownID result.
    /// </summary>
    public IAutomationItemDescriptor GetItemDescriptor(string itemID)
    {
      CreateCache();

      IAutomationItem item;
      return m_items.TryGetValue(itemID, out item) ? item : null;
    }

    /// <summary>
    /// previousResults must be at least as long as itemIDs. Only entries whose earlier result was
    /// Ok are checked again against the write cache's data error info; other results are passed
    /// through unchanged, so the first failure for an item is kept.
    /// </summary>
    public IAutomationItemResult[] CheckWriteCacheValidationResults(string[] itemIDs, 
      IAutomationItemResult[] previousResults)
    {
      CreateCache();

      IAutomationItemResult[] results = new IAutomationItemResult[itemIDs.Length];
      for (int i = 0; i < itemIDs.Length; ++i)
        results[i] = (previousResults[i].Enum == AutomationItemResultEnum.Ok)
                       ? CheckWriteCacheValidationResult(itemIDs[i]) : previousResults[i];
      return results;
    }

    /// <summary>
    /// Both output arrays are parallel to itemIDs. For an unknown ID the value slot stays null; for
    /// an item that is not readable it holds the item's default value next to an AccessDenied
    /// result.
    /// </summary>
    public void GetCurrentValues(string[] itemIDs, out IAutomationItemValue[] values, out IAutomationItemResult[] results)
    {
      CreateCache();

      values = new IAutomationItemValue[itemIDs.Length];
      results = new IAutomationItemResult[itemIDs.Length];
      for (int i = 0; i < itemIDs.Length; ++i)
        results[i] = GetCurrentValue(itemIDs[i], out values[i]);
    }

    /// <summary>
    /// Every value is processed, even after a failure, and each result is stored at the value's
    /// original position. The returned flag is true only when no result reaches rollbackSeverity;
    /// any rollback is left to the items, which receive rollbackSeverity.
    /// </summary>
    public bool SetWriteCacheValues(IAutomationItemValue[] values, AutomationItemResultEnum rollbackSeverity,
      out IAutomationItemResult[] results)
    {
      CreateCache();
      results = new IAutomationItemResult[values.Length];

      // In Master-Detail scenarios it is possible that a detail view will write a value to the write
      // cache when the master view should have written first. As a safeguard we sort the item values
      // so the master values are processed before the detail values
      List<int> sortedIndices = new List<int>();
      // The outer loop runs over the items, so the indices come out in the order m_items
      // enumerates its items rather than in the caller's order. Example: items A then B and values
      // [B, X, A] give [2, 0] here, and the next loop appends 1 for X. Dictionary keys are unique,
      // so each index is added at most once.
      foreach (IAutomationItem item in m_items.Values)
      {
        for (int i = 0; i < values.Length; ++i)
        {
          IAutomationItemValue value = values[i];
          if (item.ID == value.ID)
            sortedIndices.Add(i);
        }
      }
      // This would usually mean that some item values were not found, but we let SetWriteCacheValue
      // decide.
      for (int i = 0; i < values.Length; ++i)
      {
        // Values whose IDs match no item keep their relative order at the end, and
        // SetWriteCacheValue then reports them as UnknownID. Contains is a linear search, so this
        // pass grows quadratically with the number of values.
        if (!sortedIndices.Contains(i))
          sortedIndices.Add(i);
      }
      
      // Starts at Ok and is raised by any larger result. This relies on the numeric order of
      // AutomationItemResultEnum expressing severity, both here and in the final comparison.
      var maxSeverity = AutomationItemResultEnum.Ok;
      for (int i = 0; i < values.Length; ++i)
      {
        var result = SetWriteCacheValue(values[sortedIndices[i]], rollbackSeverity);
        results[sortedIndices[i]] = result;
        if (result.Enum > maxSeverity)
          maxSeverity = result.Enum;
      }

      // we fail if any action has a severity which is larger or equal than rollbackSeverity
      return maxSeverity < rollbackSeverity;
    }

    /// <summary>
    /// outParameters stays null on every early return. The call reaches the item only when the ID
    /// exists, the item is in Execute mode and the parameters pass CheckValue.
    /// </summary>
    public IAutomationItemResult ExecuteOnWriteCache(string itemID, IAutomationItemValueCollection inParameters,
                                                out IAutomationItemValueCollection outParameters)
    {
      CreateCache();

      outParameters = null;

      IAutomationItem item;
      if(!m_items.TryGetValue(itemID, out item))
        return AutomationItemResult.UnknownID(itemID);

      if (item.AccessMode != DriverItemAccessModeEnum.Execute)
        return AutomationItemResult.AccessDenied(itemID, DriverItemAccessModeEnum.Execute);

      // Wraps the parameters in an executable value so that CheckValue can compare them against
      // the item's executable descriptor in the same way as an ordinary value. The empty parent
      // path makes the messages name the item on its own.
      var result = CheckValue(null, String.Empty, 0, item, new AutomationItemValueExecutable(itemID, inParameters));

      if (result.Enum != AutomationItemResultEnum.Ok)
        return result;

      return item.ExecuteOnWriteCache(inParameters, out outParameters);
    }

    /// <summary>
    /// Reports for each item whether its property is currently available according to its Specified
    /// flags, without reading the value.
    /// </summary>
    public void CheckCurrent(string[] itemIDs, out IAutomationItemResult[] results)
    {
      CreateCache();

      results = new IAutomationItemResult[itemIDs.Length];
      for (int i = 0; i < itemIDs.Length; ++i)
        results[i] = CheckCurrent(itemIDs[i]);
    }

    #endregion
    #region Protected

    /// <summary>
    /// Returns an empty string when either argument is missing. ResourceManager.GetString returns
    /// null for a name it does not find, and Deserialize treats null the same way as empty XML.
    /// </summary>
    static protected string GetDriverItemsXml(System.Resources.ResourceManager driverItemsXmlResourceManager,
      string driverItemsXmlResourceName)
    {
      if (driverItemsXmlResourceManager == null)
        return String.Empty;
      if (String.IsNullOrEmpty(driverItemsXmlResourceName))
        return String.Empty;
      return driverItemsXmlResourceManager.GetString(driverItemsXmlResourceName);
    } 

    #endregion
    #region Private methods
    /// <summary>
    /// Maps a descriptor to the type label used in messages and in CheckValue's type match. The
    /// first matching interface wins. Enum, DateTime and TimeSpan items all report the string label
    /// because they implement the string descriptor. Any other descriptor throws.
    /// </summary>
    private static string GetItemType(IAutomationItemDescriptor itemDesc)
    {
      if (itemDesc is IAutomationItemDescriptorDouble)
        return "@@double";
      if (itemDesc is IAutomationItemDescriptorInt)
        return "@@integer";
      if (itemDesc is IAutomationItemDescriptorBool)
        return "@@boolean";
      if (itemDesc is IAutomationItemDescriptorString)
        return "@@string";
      if (itemDesc is IAutomationItemDescriptorCollection)
        return "@@collection";
      if (itemDesc is IAutomationItemDescriptorExecutable)
        return "@@executable";

      throw new Exception("invalid automation item descriptor");
    }

    /// <summary>
    /// Value-side counterpart of the descriptor mapping. The labels must stay identical to those in
    /// the descriptor version, or every CheckValue reports a wrong type.
    /// </summary>
    private static string GetItemType(IAutomationItemValue itemValue)
    {
      if (itemValue is IAutomationItemValueDouble)
        return "@@double";
      if (itemValue is IAutomationItemValueInt)
        return "@@integer";
      if (itemValue is IAutomationItemValueBool)
        return "@@boolean";
      if (itemValue is IAutomationItemValueString)
        return "@@string";
      if (itemValue is IAutomationItemValueCollection)
        return "@@collection";
      if (itemValue is IAutomationItemValueExecutable)
        return "@@executable";

      throw new Exception("invalid automation item value");
    }

    /// <summary>
    /// Builds a comma-separated list in which each entry is the type label, the quoted ID and a
    /// suffix for optional and/or unique. The foreach casts every descriptor to a parameter
    /// descriptor, so a plain descriptor in the sequence throws InvalidCastException. An empty
    /// sequence yields an empty string.
    /// </summary>
    private static string GetItemDescriptionListText(IEnumerable<IAutomationItemDescriptor> descriptors)
    {
      string result = "";
      foreach (IAutomationItemParameterDescriptor desc in descriptors)
      {
        if (!String.IsNullOrEmpty(result))
          result += ", ";
        result += GetItemType(desc) + " '" + desc.ID + "'";
        if (desc.Optional && !desc.Unique)
          result += " (@@optional)";
        else if (desc.Optional && desc.Unique)
          result += " (@@optional, unique)";
        else if (!desc.Optional && desc.Unique)
          result += " (@@unique)";
      }
      return result;
    }

    /// <summary>
    /// Path text grows from the innermost element outward. A top-level element is just its quoted
    /// ID; a nested one appends " on " and then the parent path.
    /// </summary>
    private static string Append(string parentPath, string elementID)
    {
      if (String.IsNullOrEmpty(parentPath))
        return String.Format("@@'{0}'", elementID);
      return String.Format("@@'{0}' on {1}", elementID, parentPath);
    }

    /// <summary>
    /// The index is shown one-based. Index 0 with ID x under parent path P reads as element 1 ('x')
    /// on P.
    /// </summary>
    private static string Append(string parentPath, int elementIndex, string elementID)
    {
      if (String.IsNullOrEmpty(parentPath))
        return String.Format("@@'{0}'", elementID);
      return String.Format("@@element {0} ('{1}') on {2}", elementIndex + 1, elementID, parentPath);
    }

    /// <summary>
    /// Only non-unique parameter descriptors get the indexed form, because several entries may
    /// share their ID and the position is needed to tell them apart. Unique parameters and all
    /// other descriptors are named by ID alone.
    /// </summary>
    private static string Append(string parentPath, int index, IAutomationItemDescriptor desc)
    {
      if ((desc is IAutomationItemParameterDescriptor) && !((IAutomationItemParameterDescriptor)desc).Unique)
        return Append(parentPath, index, desc.ID);
      return Append(parentPath, desc.ID);
    }

    /// <summary>
    /// Names the collection and lists its allowed elements, or states that it allows none when
    /// PossibleElements is empty.
    /// </summary>
    private static string ValidCollectionEntriesText(IAutomationItemDescriptorCollection collectionDesc)
    {
      if (collectionDesc.PossibleElements.Count == 0)
        return "@@Collection '" + collectionDesc.ID + "' has no valid elements.";
      var elementList = GetItemDescriptionListText(collectionDesc.PossibleElements);
      return "@@Valid elements for collection item '" + collectionDesc.ID + "' are " + elementList + ".";
    }

    /// <summary>
    /// Only collections and executables own sub items; any other parent descriptor reaching here
    /// throws.
    /// </summary>
    private static string GetDescriptionListHint(IAutomationItemDescriptor parentDesc)
    {
      if (parentDesc is IAutomationItemDescriptorCollection)
        return ValidCollectionEntriesText((IAutomationItemDescriptorCollection)parentDesc);
      if (parentDesc is IAutomationItemDescriptorExecutable)
        return "Executables accept exactly one input parameter collection '"
               + ((IAutomationItemDescriptorExecutable)parentDesc).InputParameters.ID + "'.";
      throw new Exception("Only collections and executables can have sub items.");
    }

    /// <summary>
    /// Linear search by exact, case-sensitive ID. The first match wins, and null is returned when
    /// there is none.
    /// </summary>
    private static IAutomationItemDescriptor FindEntryDescription(IEnumerable<IAutomationItemDescriptor> descriptions,
      string entryID)
    {
      foreach (IAutomationItemDescriptor desc in descriptions)
        if (desc.ID == entryID)
          return desc;
      return null;
    }

    /// <summary>
    /// Validates the entries of a collection, or the single parameter collection of an executable.
    /// Each value must match a sub descriptor by ID, a unique sub descriptor may appear only once,
    /// and each value is checked recursively through CheckValue. The first problem found is
    /// returned. After all values are checked, every non-optional parameter descriptor must have
    /// appeared at least once.
    /// </summary>
    private static IAutomationItemResult CheckSubValues(string path, IAutomationItemDescriptor desc,
      IEnumerable<IAutomationItemDescriptor> subDescriptions, IEnumerable<IAutomationItemValue> subValues)
    {
      var namesFound = new List<string>();
      // Counts only the entries that passed every check, and is the position shown in the paths of
      // later entries.
      var index = 0;

      foreach (IAutomationItemValue value in subValues)
      {
        // An entry whose ID matches no sub descriptor returns UnknownID, with the list of valid
        // entries appended to the message.
        var entryDesc = FindEntryDescription(subDescriptions, value.ID);
        if (entryDesc == null)
        {
          string text;
          if (desc is IAutomationItemDescriptorCollection)
            text = "@@Invalid collection element " + Append(path, value.ID) + ".";
          else if (desc is IAutomationItemDescriptorExecutable)
            text = "@@Invalid parameter list " + Append(path, value.ID) + ".";
          else
            throw new Exception("Only collections and executables can have sub items.");
          return new AutomationItemResult(AutomationItemResultEnum.UnknownID, text + " " + GetDescriptionListHint(desc));
        }

        // Path for the current entry, used only in the duplicate messages; CheckValue builds the
        // same path itself from path and index.
        var currentPath = Append(path, index, entryDesc);
        // A repeated ID is an error only for unique parameter descriptors. Repeats of non-unique
        // ones pass and are each validated. namesFound records each ID once.
        if (namesFound.Contains((entryDesc).ID))
        {
          if (entryDesc is IAutomationItemParameterDescriptor && ((IAutomationItemParameterDescriptor) entryDesc).Unique)
          {
            if (desc is IAutomationItemDescriptorCollection)
              return
                new AutomationItemResult(AutomationItemResultEnum.DuplicateArgument,
                  "@@Duplicate collection element " + currentPath + ". " + GetDescriptionListHint(desc));
            if (desc is IAutomationItemDescriptorExecutable)
              return
                new AutomationItemResult(AutomationItemResultEnum.DuplicateArgument,
                  "@@Duplicate parameter list" + currentPath + ". " + GetDescriptionListHint(desc));
            throw new Exception("Only collections and executables can have sub items.");
          }
        }
        else
          namesFound.Add(entryDesc.ID);

        // Recursion point: an entry that is itself a collection or executable is walked further
        // from here, so nested structures are checked depth first.
        var results = CheckValue(desc, path, index, entryDesc, value);
        if (results.Enum != AutomationItemResultEnum.Ok)
          return results;

        index++;
      }

      // Descriptors that are not parameter descriptors are never treated as required. Example:
      // element A required and element B optional, with values [B], gives MissingArgument for A.
      foreach (IAutomationItemDescriptor description in subDescriptions)
      {
        var param = description as IAutomationItemParameterDescriptor;
        if (param != null && !param.Optional && !namesFound.Contains(param.ID))
        {
          string text;
          if (desc is IAutomationItemDescriptorCollection)
            text = "@@Required collection element " + Append(path, description.ID) + " missing.";
          else if (desc is IAutomationItemDescriptorExecutable)
            text = "@@Required parameter " + Append(path, description.ID) + " missing.";
          else
            throw new Exception("Only collections and executables can have sub items.");
          return new AutomationItemResult(AutomationItemResultEnum.MissingArgument, text + " " + GetDescriptionListHint(desc));
        }
      }

      return AutomationItemResult.Ok();
    }

    /// <summary>
    /// The type labels must match first. After that, doubles, ints and strings must appear in
    /// PossibleValues when that list is non-null, and a null list accepts any value. Bools need no
    /// further check. Collections and executables recurse through CheckSubValues. Returns the first
    /// failure, or Ok.
    /// </summary>
    private static IAutomationItemResult CheckValue(IAutomationItemDescriptor parentDesc, string parentPath,
      int itemIndex, IAutomationItemDescriptor desc, IAutomationItemValue value)
    {
      // A descriptor and a value match if they have the same item type. To check this, we simply
      // compare their type names (as strings).
      var path = Append(parentPath, itemIndex, desc);
      var expectedType = GetItemType(desc);
      var actualType = GetItemType(value);

      if (actualType != expectedType)
      {
        var text = "@@value of " + path + " has wrong type (" + actualType + ").";
        // At top level there is no parent whose entries could be listed, so the message names the
        // expected type. Inside a collection or executable, the parent's list of valid entries is
        // appended instead.
        if (parentDesc == null)
          return new AutomationItemResult(AutomationItemResultEnum.WrongType,
                                          text + " @@Expected type is " + expectedType);
        return new AutomationItemResult(AutomationItemResultEnum.WrongType,
                                        text + " " + GetDescriptionListHint(parentDesc));
      }

      // if it's a double description
      if (desc is IAutomationItemDescriptorDouble)
      {
        // The earlier label match means the value implements the matching value interface, so this
        // cast succeeds. Contains compares doubles exactly.
        var d = ((IAutomationItemValueDouble)value).Value;
        var possibleValues = ((IAutomationItemDescriptorDouble)desc).PossibleValues;
        if (possibleValues != null)
          if (!possibleValues.Contains(d))
            return AutomationItemResult.InvalidValue(path, d, possibleValues);
      }
      // if it's an integer description
      else if (desc is IAutomationItemDescriptorInt)
      {
        var i = ((IAutomationItemValueInt)value).Value;
        var possibleValues = ((IAutomationItemDescriptorInt)desc).PossibleValues;
        if (possibleValues != null)
          if (!possibleValues.Contains(i))
            return AutomationItemResult.InvalidValue(path, i, possibleValues);
      }
      // if it's a string desription
      else if (desc is IAutomationItemDescriptorString)
      {
        // For enum items PossibleValues holds the entry IDs, so an ID that is not in the item's
        // list is rejected here with InvalidValue.
        var s = ((IAutomationItemValueString)value).Value;
        var possibleValues = ((IAutomationItemDescriptorString)desc).PossibleValues;
        if (possibleValues != null)
          if (!possibleValues.Contains(s))
            return AutomationItemResult.InvalidValue(path, s, possibleValues);
      }
      // if it's a collection description or an executable description, we have to check the elements of this 
      // collection or the parameters respectively
      else if (desc is IAutomationItemDescriptorCollection)
      {
        var results = CheckSubValues(path, desc, ((IAutomationItemDescriptorCollection)desc).PossibleElements,
                                     ((IAutomationItemValueCollection)value).Entries);
        if (results.Enum != AutomationItemResultEnum.Ok)
          return results;
      }
      else if (desc is IAutomationItemDescriptorExecutable)
      {
        // Puts the one parameter descriptor and the one parameter value into single-element lists.
        // CheckSubValues then treats the parameter collection as the only allowed sub item, and a
        // value with a different ID becomes an invalid parameter list.
        var expectedParameterCollection = new List<IAutomationItemDescriptor>();
        expectedParameterCollection.Add(((IAutomationItemDescriptorExecutable)desc).InputParameters);
        var actualParameterCollection = new List<IAutomationItemValue>();
        actualParameterCollection.Add(((IAutomationItemValueExecutable)value).InParams);
        var results = CheckSubValues(path, desc, expectedParameterCollection, actualParameterCollection);
        if (results.Enum != AutomationItemResultEnum.Ok)
          return results;
      }

      return AutomationItemResult.Ok();
    }

    #endregion
    #region Protected stuff

    /// <summary>
    /// Receives the underscore-joined resource path built by the path elements, for example
    /// Source_IonizationMode. Returning false makes the element fall back to its raw property name
    /// prefixed with "~".
    /// </summary>
    protected abstract bool GetPropertyName(string propertyPath, out string propertyName);
    /// <summary>
    /// Returning false makes the element fall back to value.ToString().
    /// </summary>
    protected abstract bool GetValueText(string propertyPath, object value, string formatString, out string valueText);

    /// <summary>
    /// Remembers the XML text it last handed out, so that HasXmlChanged compares against it. Until
    /// GetXml is first called, the baseline is an empty string.
    /// </summary>
    protected abstract class XmlSource
    {
      private string m_lastXml = string.Empty;
      public string GetXml()
      {
        m_lastXml = GetCurrentXml();
        return m_lastXml;
      }

      public bool HasXmlChanged()
      {
        // Reads the source again on every call, so it costs as much as GetXml, and it does not
        // move the baseline.
        return m_lastXml != GetCurrentXml();
      }

      protected abstract string GetCurrentXml();
    }

    /// <summary>
    /// Reads the driver items XML from a resource whose name is stored in a chosen property of the
    /// device capability's XMLResources object. The property is selected by name once. Its value is
    /// read again on every GetCurrentXml, so a changed resource name also counts as changed XML.
    /// </summary>
    protected class DriverItemsFromXMLResourcesSource : XmlSource
    {
      private readonly IConfiguration m_config;
      private readonly PropertyInfo m_driverItemsXmlResourceNamePropertyInfo;
      
      public DriverItemsFromXMLResourcesSource(IConfiguration config, string xmlResourcePropName)
      {
        m_config = config;
        // xmlResourcePropName must name a public instance property of XMLResourcesType.
        // GetProperty returns null otherwise, and GetCurrentXml then fails when it dereferences
        // the PropertyInfo.
        m_driverItemsXmlResourceNamePropertyInfo = typeof(Agilent.DriverBase.DriverBaseBO.XMLResourcesType).GetProperty(xmlResourcePropName);
      }

      protected override string GetCurrentXml()
      {
        // Returns an empty string when the resource name is empty or no resource manager is
        // available. m_config.Service must implement IGetXmlResourceManagerService, or the cast
        // throws InvalidCastException.
        string resourceName = (string)m_driverItemsXmlResourceNamePropertyInfo.GetValue(m_config.DeviceCapability.XMLResources, null);
        if (string.IsNullOrEmpty(resourceName))
          return string.Empty;
        IGetXmlResourceManagerService resManagerService = (IGetXmlResourceManagerService)m_config.Service;
        var resourceManager = resManagerService.XmlResourceManager;
        if (resourceManager == null)
          return string.Empty;
        return resourceManager.GetString(resourceName);
      }
    }

    /// <summary>
    /// Directory of the executing assembly with a trailing backslash. CreateItem appends assembly
    /// file names to it, so the assemblies of complex and executable items must sit beside this
    /// one.
    /// </summary>
    static AutomationEngine()
    {
      m_filePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\";
    }

    /// <summary>
    /// Reads the XML immediately, which also sets the source's baseline for HasXmlChanged, but
    /// builds no items. The property path map receives this engine so that its elements can call
    /// GetPropertyName and GetValueText.
    /// </summary>
    protected AutomationEngine(XmlSource xmlSource, IConfiguration config, IBusinessObject currentDataRoot,
      IBusinessObject dataRootWriteCache, AutomationEngineMode mode)
    {
      m_config = config;
      m_xmlSource = xmlSource;
      m_driverItemsXml = m_xmlSource.GetXml();
      m_mode = mode;
      m_currentDataRoot = currentDataRoot;
      m_dataRootWriteCache = dataRootWriteCache;
      m_propertyPathMap = new PropertyPathMap(config, m_currentDataRoot, m_dataRootWriteCache, this);
    }

    /// <summary>
    /// Clearing m_items makes the next public call rebuild the item dictionary from
    /// m_driverItemsXml. The map is replaced as well, because its elements capture child business
    /// objects when they are first created and would otherwise keep serving those objects.
    /// </summary>
    protected virtual void OnReInit(out bool descriptionsChanged)
    {
      if (m_xmlSource.HasXmlChanged())
      {
        descriptionsChanged = true;
        m_driverItemsXml = m_xmlSource.GetXml();
      }
      descriptionsChanged = true;
      m_items = null;
      m_propertyPathMap = new PropertyPathMap(m_config, m_currentDataRoot, m_dataRootWriteCache, this);
    }
      
    protected IConfiguration Config
    {
      get { return m_config; }
    } 

    #endregion
    #region public Helper methods

    /// <summary>
    /// Walks a dotted path by reflection, one segment per level of recursion, and returns the last
    /// property together with the object that owns it. Returns null, with a null owner, when a
    /// segment is not found, or when checkSpecified is set and a segment's companion
    /// "&lt;name&gt;Specified" bool is false. Example: "A.B" on r finds A on r's type, checks
    /// ASpecified, reads r.A and resolves "B" on that value with owner r.A. A null intermediate
    /// value makes the recursive call throw at GetType.
    /// </summary>
    public static PropertyInfo GetProperty(string propertyPath, object rootObject, bool checkSpecified,
                                        out object propertyOwner)
    {
      propertyOwner = null;
      var type = rootObject.GetType();
      var dotPos = propertyPath.IndexOf('.');
      if (dotPos >= 0)
      {
        // path pointing to property deeper in object tree
        var propertyName = propertyPath.Substring(0, dotPos);
        var remainingPropertyPath = propertyPath.Substring(dotPos + 1);
        var firstProperty = ReflectionHelper.FindInstanceProperty(type, propertyName);
        if (firstProperty == null)
          return null;
        if (checkSpecified)
        {
          // if a property is declared as optional, its "Specified" flag has to be true
          var attributeProperty = ReflectionHelper.FindInstanceProperty(type, propertyName + "Specified");
          // A missing Specified property counts as specified. A present one must return a bool, or
          // the cast throws.
          bool attributeSpecified = (attributeProperty != null) ? (bool)attributeProperty.GetValue(rootObject, null) : true;
          if (!attributeSpecified)
            return null;
        }
        var intermediateValue = firstProperty.GetValue(rootObject, null);
        return GetProperty(remainingPropertyPath, intermediateValue, checkSpecified, out propertyOwner);
      }
      // path only contains one element
      var property = ReflectionHelper.FindInstanceProperty(type, propertyPath);
      if (property == null)
        return null;
      if (checkSpecified)
      {
        // if a property is declared as optional, its "Specified" flag has to be true
        var attributeProperty = ReflectionHelper.FindInstanceProperty(type, propertyPath + "Specified");
        bool attributeSpecified = (attributeProperty != null) ? (bool)attributeProperty.GetValue(rootObject, null) : true;
        if (!attributeSpecified)
          return null;
      }
      propertyOwner = rootObject;
      return property;
    }

    #endregion
    #region private methods

    /// <summary>
    /// Evaluates a condition string against the configuration. A leading "!" negates the result. A
    /// string ending in ")" is a method call with literal arguments, and anything else is a
    /// property path. Both forms must yield a bool, and an unknown method or property throws
    /// instead of returning false.
    /// </summary>
    protected bool ConfigConditionFulfilled(string condition)
    {
      // the configuration can be used to restrict automation item availablity
      // we can use a property path like the one defined by GetProperty and a method call
      // like DefineProtocol(DualSourceMode) or DeviceCapability.IsMsMs

      bool negate = false;
      string conditionWithoutNegation = condition;
      if (condition.StartsWith("!"))
      {
        negate = true;
        conditionWithoutNegation = condition.Substring(1);
      }

      // is it a method call on the configuration or a specialized part of the configuration 
      // like DeviceCapability?
      if (condition.EndsWith(")"))
      {
        // the method can be on the configuration object or on a specialized part of it
        object propertyOwner;
        string methodName;
        
        // The last dot splits the owner path from the method text. Example: "!Part.Check(1, a)"
        // gives the owner path "Part" and the method text "Check(1, a)". The owner is resolved
        // with Specified checks; a path that does not resolve leaves propertyOwner null, and the
        // GetType call below then throws.
        var dotPos = conditionWithoutNegation.LastIndexOf('.');
        if (dotPos >= 0)
        {
          // get method owner
          GetProperty(conditionWithoutNegation.Substring(0, dotPos), m_config, true, out propertyOwner);
          methodName = conditionWithoutNegation.Substring(dotPos + 1);
        }
        else
        {
          propertyOwner = m_config;
          methodName = conditionWithoutNegation;
        }

        // parse method name and arguments
        var pos = methodName.IndexOf('(');
        // Type.GetMethod by name finds public methods only and throws AmbiguousMatchException when
        // the name is overloaded.
        var method = propertyOwner.GetType().GetMethod(methodName.Substring(0, pos));
        if (method == null)
          throw new Exception("Method '" + conditionWithoutNegation + "' not found on configuration");
        // Strips the method name, the "(" and the final ")". For "Check(1, a)", pos is 5 and the
        // length is 11, which leaves "1, a". For "Check()" the result is empty, and no arguments
        // are passed.
        var argumentStrings = methodName.Substring(pos + 1, methodName.Length - pos - 2);
        string[] arguments;
        if (!String.IsNullOrEmpty(argumentStrings))
          arguments = argumentStrings.Split(',');
        else
          arguments = new string[] { };

        // call method
        var parameters = method.GetParameters();
        var parameterValues = new object[arguments.Length];
        // Each argument is matched to the parameter at the same position and converted from its
        // trimmed text using the invariant culture, so "2.5" parses the same on any machine. More
        // arguments than parameters throws here; fewer makes Invoke throw a parameter count
        // exception.
        for (int i = 0; i < arguments.Length; i++)
        {
          ParameterInfo paramInfo = null;
          foreach (ParameterInfo param in parameters)
            if (param.Position == i)
            {
              paramInfo = param;
              break;
            }
          if (paramInfo == null)
            throw new Exception("Method '" + conditionWithoutNegation + "' has wrong number of parameters");
          parameterValues[i] = Convert.ChangeType(arguments[i].Trim(), paramInfo.ParameterType,
            CultureInfo.InvariantCulture);
        }
        var result = method.Invoke(propertyOwner, parameterValues);

        // check result
        if (!(result is bool))
          throw new Exception("Return value of method '" + conditionWithoutNegation
                              + "' on configuration must be of type 'bool'");

        // XOR with the negate flag flips the result for "!" conditions: true ^ true gives false.
        return (bool) result ^ (negate);
      }
      else
      {
        // Try to parse a property path from the configuration and
        // use the property value as a predicate for availability.
        object propertyOwner;
        // The final segment must be a property of type bool. Its value is read from the owner
        // object that GetProperty resolved, after every Specified flag along the path has been
        // checked.
        PropertyInfo resultProperty = GetProperty(conditionWithoutNegation, m_config, true,
                                                       out propertyOwner);
        if (resultProperty == null)
          throw new Exception("Property '" + conditionWithoutNegation + "' not found on configuration");
        var resultValue = resultProperty.GetValue(propertyOwner, null);

        // check result
        if (!(resultValue is bool))
          throw new Exception("Property '" + conditionWithoutNegation
                              + "' on configuration must be of type 'bool'");

        return (bool)resultValue ^ (negate);
      }
    }

    /// <summary>
    /// Loads the assembly file from the engine's directory, finds the class by its full name,
    /// creates it through its public parameterless constructor and initializes it with the ID, the
    /// access mode and both data roots. The created object must implement IAutomationItem, or the
    /// cast throws.
    /// </summary>
    private IAutomationItem CreateItem(string assemblyName, string className, string itemID,
                                      DriverItemAccessModeEnum accessMode)
    {
      Assembly assembly = Assembly.LoadFrom(m_filePath + assemblyName);
      if (assembly == null)
        throw new Exception("Could not load assembly '" + m_filePath + assemblyName + "'");

      Type type = assembly.GetType(className);
      if (type == null)
        throw new Exception("Could not find class '" + className + "' in assembly '" + assembly.FullName + "'");

      var item = (IAutomationItem)Activator.CreateInstance(type);
      item.Init(itemID, accessMode, Config, m_currentDataRoot, m_dataRootWriteCache);
      return item;
    }

    /// <summary>
    /// Chooses the simple item class from the property type reported by the path element. A
    /// SimpleDoubleDriverItemType accepts only int or double properties and exposes an int as a
    /// double. Otherwise double, int, bool, string, DateTime, TimeSpan and enum properties are
    /// supported, and any other type throws.
    /// </summary>
    private SimpleAutomationItem CreateSimpleItem(SimpleDriverItemType simpleItem,
      DriverItemAccessModeEnum accessMode, IPropertyPathElement element)
    {
      Type type = element.GetPropertyType();

      // does resource file specify a type for double properties?
      if (simpleItem is SimpleDoubleDriverItemType)
      {
        // it's an int property - we simply treat it as a double
        if (type == typeof (int))
          return new SimpleAutomationItemDoubleFromInt(Config, m_currentDataRoot, m_dataRootWriteCache, simpleItem.ID,
            element, accessMode);
        // it's a double property
        else if (type == typeof (double))
          return new SimpleAutomationItemDouble(Config, m_currentDataRoot, m_dataRootWriteCache, simpleItem.ID,
            element, accessMode);
        else
          throw new Exception("PropertyType '" + type.Name + "' can not be described by SimpleDoubleDriverItemType");
      }
      else
      {
        // it's a double property
        if (type == typeof (double))
          return new SimpleAutomationItemDouble(Config, m_currentDataRoot, m_dataRootWriteCache, simpleItem.ID,
                                                element, accessMode);

        // it's another basic property
        if (type == typeof(int))
          return new SimpleAutomationItemInt(Config, m_currentDataRoot, m_dataRootWriteCache, simpleItem.ID,
                                             element, accessMode);

        if (type == typeof(bool))
          return new SimpleAutomationItemBool(Config, m_currentDataRoot, m_dataRootWriteCache, simpleItem.ID,
                                             element, accessMode);
        
        if (type == typeof(string))
          return new SimpleAutomationItemString(Config, m_currentDataRoot, m_dataRootWriteCache, simpleItem.ID,
                                                element, accessMode);
        
        if (type == typeof(DateTime))
          return new SimpleAutomationItemDateTime(Config, m_currentDataRoot, m_dataRootWriteCache, simpleItem.ID,
                                                  element, accessMode);
        
        if (type == typeof(TimeSpan))
          return new SimpleAutomationItemTimeSpan(Config, m_currentDataRoot, m_dataRootWriteCache, simpleItem.ID,
                                                  element, accessMode);
        
        // well, it might be an enum
        if (type.IsEnum)
        {
          // resource file has to provide a SimpleEnumDriverItemType for enums to tell which enum values 
          // are valid and how they are named
          if (!(simpleItem is SimpleEnumDriverItemType))
            throw new Exception("Enum properties have to be described in xml by a SimpleEnumDriverItemType");

          // get all statically defined enums and check if they are valid
          var entryList = new List<EnumEntry>();
          // Builds the allowed entries for an enum item. An XML entry is kept only if all its
          // config conditions hold. Its Value text is then parsed into the enum type, which throws
          // for unknown names, and its display name comes from the engine's value text. Entries
          // dropped here are unknown to the item, so a property holding such a value makes
          // GetValue throw.
          foreach (var enumEntry in ((SimpleEnumDriverItemType)simpleItem).EnumEntry)
          {
            // check config condition
            bool configConditionFulfilled = true;
            foreach (var condition in enumEntry.ConfigConditionPropertyPath)
            {
              if (!ConfigConditionFulfilled(condition))
              {
                configConditionFulfilled = false;
                break;
              }
            }

            // if config condition is fulfilled, add entry to list
            if (configConditionFulfilled)
            {
              // get static enum value defined in device configuration
              var enumValue = (Enum)Enum.Parse(type, enumEntry.Value);
              
              // get the text for the enum value we show to the user
              var entryName = element.GetValueText(enumValue, string.Empty);

              // add to list
              var entry = new EnumEntry(enumEntry.ID, enumValue, entryName);
              entryList.Add(entry);
            }
          }

          // create item
          return new SimpleAutomationItemEnum(Config, m_currentDataRoot, m_dataRootWriteCache, simpleItem.ID, element,
                                             accessMode, entryList);
        }
      }

      // not supported type
      throw new Exception("PropertyType '" + type.Name + "' not supported by automation engine");
    }

    #endregion
    #region private variables

    private readonly IConfiguration m_config;
    
    /// <summary>
    /// Null until CreateCache builds it, and null again after ReInit. Keyed by item ID; AddItem
    /// lets a later item with the same ID replace an earlier one.
    /// </summary>
    private Dictionary<string, IAutomationItem> m_items;
    /// <summary>
    /// Set once by the static constructor and shared by all engines.
    /// </summary>
    private static readonly string m_filePath;
    
    /// <summary>
    /// Selects which of the three access mode attributes on each XML item applies: Control, Process
    /// or Config.
    /// </summary>
    private readonly AutomationEngineMode m_mode;
    // we want to do as few work as possible when GetDescriptions is called, so we do not create the internal item
    // cache in the constructor, but instead wait for GetDescription/GetItemDescription. However, once this was 
    // done we have to remember the xml text we used, ideally by storing the whole thing in m_driItemsXml.
    // However, we want do detect changes to the xml text, so we store an xml source instead, where we later
    // can remember the origin from where we took the xml (e.g. where we need the property names for)
    // and can check, if the xml changed on re-init. For some cases, e.g. where we take the xml from a resource
    // file, it is enough to store the name of the file. In other cases we need to store the whole object.
    private readonly XmlSource m_xmlSource;
    /// <summary>
    /// The XML text last read from m_xmlSource; it is deserialized again on each cache build.
    /// </summary>
    private string m_driverItemsXml;
    /// <summary>
    /// Root of the current data. Simple items read from this tree and check their Specified flags
    /// against it.
    /// </summary>
    private readonly IBusinessObject m_currentDataRoot;
    /// <summary>
    /// Root of the write cache. Simple items write into this tree and take their validation errors
    /// from it.
    /// </summary>
    private readonly IBusinessObject m_dataRootWriteCache;

    /// <summary>
    /// Replaced on ReInit, which discards every cached path element.
    /// </summary>
    private PropertyPathMap m_propertyPathMap;
    #endregion

    #region Items

    /// <summary>
    /// Uses indexer assignment, so a duplicate ID overwrites the earlier item.
    /// </summary>
    private void AddItem(IAutomationItem item)
    {
      m_items[item.ID] = item;
    }

    private IAutomationItemResult CheckWriteCacheValidationResult(string itemID)
    {
      IAutomationItem item;
      if(!m_items.TryGetValue(itemID, out item))
        return AutomationItemResult.UnknownID(itemID);
      return item.CheckWriteCacheValidationResult();
    }

    /// <summary>
    /// Readable means ReadOnly or ReadWrite. For any other mode the default value is still
    /// returned, so the caller gets a typed placeholder. When the item supplies no value, its
    /// default fills in, and that default may itself be null.
    /// </summary>
    private IAutomationItemResult GetCurrentValue(string itemID, out IAutomationItemValue value)
    {
      value = null;
      IAutomationItem item;
      if(!m_items.TryGetValue(itemID, out item))
        return AutomationItemResult.UnknownID(itemID);

      if (item.AccessMode != DriverItemAccessModeEnum.ReadOnly &&
          item.AccessMode != DriverItemAccessModeEnum.ReadWrite)
      {
        value = item.CreateDefaultValue();
        return AutomationItemResult.AccessDenied(itemID, DriverItemAccessModeEnum.ReadOnly);
      }
      var result = item.GetCurrentValue(out value);
      if (value == null)
        value = item.CreateDefaultValue();
      return result;
    }

    /// <summary>
    /// Writable means WriteOnly or ReadWrite. The value is validated against the item's own
    /// descriptor before the item sees it; for enum items, this keeps unknown entry IDs away from
    /// SetValue.
    /// </summary>
    private IAutomationItemResult SetWriteCacheValue(IAutomationItemValue value, AutomationItemResultEnum rollbackSeverity)
    {
      IAutomationItem item;
      if (!m_items.TryGetValue(value.ID, out item))
        return AutomationItemResult.UnknownID(value.ID);

      if (item.AccessMode != DriverItemAccessModeEnum.WriteOnly && item.AccessMode != DriverItemAccessModeEnum.ReadWrite)
        return AutomationItemResult.AccessDenied(value.ID, DriverItemAccessModeEnum.WriteOnly);

      var result1 = CheckValue(null, string.Empty, 0, item, value);
      if (result1.Enum != AutomationItemResultEnum.Ok)
        return result1;

      return item.SetWriteCacheValue(value, rollbackSeverity);
    }

    private IAutomationItemResult CheckCurrent(string itemID)
    {
      IAutomationItem item;
      if (!m_items.TryGetValue(itemID, out item))
        return AutomationItemResult.UnknownID(itemID);

      return item.CheckCurrent();
    }

    #endregion
    #region Lifetiem cycle

    /// <summary>
    /// Public wrapper, so that subclasses extend the behaviour through OnReInit.
    /// </summary>
    public void ReInit(out bool descriptionsChanged)
    {
      OnReInit(out descriptionsChanged);
    }

    /// <summary>
    /// Overrides must call this base implementation, because m_items is private and OnPopulateCache
    /// adds to the dictionary created here.
    /// </summary>
    protected virtual void OnCreateCache()
    {
      m_items = new Dictionary<string, IAutomationItem>();
    }

    /// <summary>
    /// Null or empty XML gives an empty item list, and the engine then exposes no items. Otherwise
    /// the reader validates against the driver items schema. No validation event handler is
    /// attached, so schema errors surface as exceptions during Deserialize.
    /// </summary>
    private static DriverItemsType Deserialize(string driverItemsXML)
    {
      if (string.IsNullOrEmpty(driverItemsXML))
        return new DriverItemsType() { DriverItem = new List<DriverItemType>() };

      XmlSchemaSet schemaSet = XmlUtil.GetSchemaSet(new List<System.Resources.ResourceManager>(),
                                 XmlSchemaResources.DriverItems_XSD);
      System.Xml.Serialization.XmlSerializer xmlSerializer = GeneratedSerializers.DriverItemsSerializer.Create();

      System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
      settings.ValidationType = System.Xml.ValidationType.Schema;
      settings.Schemas = schemaSet;

      using (StringReader textreader = new StringReader(driverItemsXML))
      using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(textreader, settings))
        return (DriverItemsType)xmlSerializer.Deserialize(reader);
    }

    /// <summary>
    /// For each XML item: missing access modes default to Unavailable, the mode for the engine's
    /// mode is chosen and mapped to the runtime enum, and Unavailable items are skipped entirely,
    /// so their IDs later report UnknownID. A simple item needs all its config conditions to hold
    /// and a resolvable property path. Complex and executable items are instantiated first and then
    /// asked whether their own conditions hold.
    /// </summary>
    protected virtual void OnPopulateCache()
    {
      DriverItemsType driverItems = Deserialize(m_driverItemsXml);
      
      // run through all xml items and add these
      foreach (DriverItemType driverItem in driverItems.DriverItem)
      {
        // fix default values
        if (!driverItem.ProcessAccessModeSpecified)
          driverItem.ProcessAccessMode = XmlAccessModeEnum.Unavailable;
        if (!driverItem.ControlAccessModeSpecified)
          driverItem.ControlAccessMode = XmlAccessModeEnum.Unavailable;
        if (!driverItem.ConfigAccessModeSpecified)
          driverItem.ConfigAccessMode = XmlAccessModeEnum.Unavailable;

        // depending on our current acces mode we check the item-specific access mode to 
        // determine the final access mode
        XmlAccessModeEnum modeFromXml = XmlAccessModeEnum.Unavailable;
        // Any other engine mode leaves the mode at Unavailable, so no item is created.
        switch (m_mode)
        {
          case AutomationEngineMode.Control:
            modeFromXml = driverItem.ControlAccessMode;
            break;

          case AutomationEngineMode.Process:
            modeFromXml = driverItem.ProcessAccessMode;
            break;

          case AutomationEngineMode.Config:
            modeFromXml = driverItem.ConfigAccessMode;
            break;
        }
        DriverItemAccessModeEnum mode = DriverItemAccessModeEnum.Unavailable;
        // The XML enum and the runtime enum are separate types with matching member names; this
        // switch maps them one by one.
        switch (modeFromXml)
        {
          case XmlAccessModeEnum.Unavailable:
            mode = DriverItemAccessModeEnum.Unavailable;
            break;

          case XmlAccessModeEnum.ReadOnly:
            mode = DriverItemAccessModeEnum.ReadOnly;
            break;

          case XmlAccessModeEnum.WriteOnly:
            mode = DriverItemAccessModeEnum.WriteOnly;
            break;

          case XmlAccessModeEnum.ReadWrite:
            mode = DriverItemAccessModeEnum.ReadWrite;
            break;

          case XmlAccessModeEnum.Execute:
            mode = DriverItemAccessModeEnum.Execute;
            break;
        }

        // create and add item if we are in a accessable mode
        if (mode != DriverItemAccessModeEnum.Unavailable)
        {
          if (driverItem is SimpleDriverItemType)
          {
            SimpleDriverItemType simpleItem = (SimpleDriverItemType) driverItem;

            // check config condition
            bool configConditionFulfilled = true;
            // An empty condition list counts as fulfilled.
            foreach (var condition in simpleItem.ConfigConditionPropertyPath)
            {
              if (!ConfigConditionFulfilled(condition))
              {
                configConditionFulfilled = false;
                break;
              }
            }

            // create automation item if all conditions are fulfilled
            if (configConditionFulfilled)
            {
              // Null here means an indexed path whose lists are too short, and the item is skipped
              // without error. A non-indexed segment that does not exist throws from the map
              // instead.
              var element = m_propertyPathMap.Get(simpleItem.DataObjectPropertyPath);
              if (element != null)
              {
                SimpleAutomationItem item = CreateSimpleItem(simpleItem, mode, element);
                AddItem(item);
              }
            }
          }
          else if (driverItem is ComplexDriverItemType)
          {
            ComplexDriverItemType complexItem = (ComplexDriverItemType) driverItem;
            // The item is created, and its assembly loaded, before its condition is checked, so a
            // discarded item still costs one instantiation.
            IComplexAutomationItem item = (IComplexAutomationItem) CreateItem(complexItem.AssemblyName,
                                                                              complexItem.ClassName,
                                                                              driverItem.ID, mode);
            if (item.ConfigConditionFulfilled())
              AddItem(item);
          }
          else if (driverItem is ExecutableDriverItemType)
          {
            ExecutableDriverItemType executableItem = (ExecutableDriverItemType) driverItem;
            IExecutableAutomationItem item = (IExecutableAutomationItem) CreateItem(executableItem.AssemblyName,
                                                                                    executableItem.ClassName,
                                                                                    driverItem.ID, mode);
            if (item.ConfigConditionFulfilled())
              AddItem(item);
          }
          else
            throw new Exception("Invalid driver item type '" + driverItem.GetType().FullName + "'");
        }
      }
    }

    /// <summary>
    /// Returns at once when the cache exists. If population throws, m_items has already been
    /// assigned, so later calls do not retry and see whatever items were added before the failure.
    /// </summary>
    private void CreateCache()
    {
      if (m_items != null)
        return;
      OnCreateCache();
      OnPopulateCache();
    }
    #endregion

    #region Domain independent format stuff

    /// <summary>
    /// Base for items bound to a single property path element. It holds the display name and unit,
    /// maps unspecified properties to Unavailable results, and converts between business object
    /// values and item values through the GetValue/SetValue pair that subclasses implement. It also
    /// reports write-cache validation errors taken from IDataErrorInfo.
    /// </summary>
    private abstract class SimpleAutomationItem : AutomationItem<IConfiguration, IBusinessObject>
    {
      private readonly IPropertyPathElement m_propertyPathElement;
      private readonly string m_name;
      private readonly string m_units;

      protected SimpleAutomationItem(IConfiguration configuration, IBusinessObject currentDataRoot,
                                     IBusinessObject dataRootWriteCache, string id,
                                     IPropertyPathElement propertyPathElement,
                                     DriverItemAccessModeEnum accessMode)
        : base()
      {
        // get unit and name for this parameter
        m_propertyPathElement = propertyPathElement;
        // The name is the element's unique path-like name. The units stay null unless the element
        // reports a non-empty unit.
        m_name = m_propertyPathElement.GetUniqueName();
        var unit = m_propertyPathElement.GetUnit();
        if (!String.IsNullOrEmpty(unit))
          m_units = unit;

        // do basic init of this item
        Init(id, accessMode, configuration, currentDataRoot, dataRootWriteCache);

        // init access mode
        switch (accessMode)
        {
          case DriverItemAccessModeEnum.ReadOnly:
          case DriverItemAccessModeEnum.ReadWrite:
          case DriverItemAccessModeEnum.WriteOnly:
            break;

          // Execute and Unavailable modes are rejected. Init has already run by the time this
          // throws.
          default:
            throw new ArgumentException("Unsupported access mode", "accessMode");
        }
      }

      #region Public

      public override string Name
      {
        get { return m_name; }
      }
      
      public override string Units
      {
        get { return m_units; }
      }

      /// <summary>
      /// Uses the element's default value when one exists, converted the same way as a current
      /// value. Returns null when there is no default or the conversion is not Ok.
      /// </summary>
      public override IAutomationItemValue CreateDefaultValue()
      {
        object value;
        if (m_propertyPathElement.GetDefaultValue(out value))
        {
          IAutomationItemValue defaultValue;
          var result = GetValue(value, out defaultValue);
          if (result.IsOk)
            return defaultValue;
        }
        return null;
      }

      #endregion
      #region Protected

      /// <summary>
      /// The Specified flags are checked from this property upward through its parents on the
      /// current data.
      /// </summary>
      protected sealed override IAutomationItemResult CheckCurrent()
      {
        if (!m_propertyPathElement.CheckCurrentSpecified())
          return AutomationItemResult.Unavailable(ID);
        return AutomationItemResult.Ok();
      }

      /// <summary>
      /// An unspecified property gives Unavailable with a null value, and the engine then
      /// substitutes the default value.
      /// </summary>
      protected sealed override IAutomationItemResult GetCurrentValue(out IAutomationItemValue value)
      {
        value = null;
        if (!m_propertyPathElement.CheckCurrentSpecified())
          return AutomationItemResult.Unavailable(ID);
        var dataObjectValue = m_propertyPathElement.GetCurrentValue();
        return GetValue(dataObjectValue, out value);
      }

      protected abstract IAutomationItemResult GetValue(object boValue, out IAutomationItemValue value);

      /// <summary>
      /// Checks the Specified flags on the write-cache side, converts the value, and writes only
      /// when the conversion is Ok, so a failed parse leaves the write cache untouched.
      /// </summary>
      protected sealed override IAutomationItemResult SetWriteCacheValue(IAutomationItemValue value, 
                                                                         AutomationItemResultEnum rollbackSeverity)
      {
        if (!m_propertyPathElement.CheckWriteCacheSpecified())
          return AutomationItemResult.Unavailable(ID);
        object dataObjectValue;
        var result = SetValue(value, out dataObjectValue);

        if (result.Enum != AutomationItemResultEnum.Ok)
          return result;

        m_propertyPathElement.SetWriteCacheValue(dataObjectValue);

        return result;
      }

      protected abstract IAutomationItemResult SetValue(IAutomationItemValue value, out object boValue);
      /// <summary>
      /// Asks the write-cache owner object for the error text of this property. A non-empty error
      /// becomes InvalidValue carrying the current write-cache value as formatted text.
      /// </summary>
      protected sealed override IAutomationItemResult CheckWriteCacheValidationResult()
      {
        var error = m_propertyPathElement.GetWriteCacheDataError();
        if (!String.IsNullOrEmpty(error))
        {
          var valueText = m_propertyPathElement.GetValueText(m_propertyPathElement.GetWriteCacheValue(),
                                                             m_propertyPathElement.GetFormatString());
          return AutomationItemResult.InvalidValue(ID, valueText, error);
        }
        
        return AutomationItemResult.Ok();
      }

      /// <summary>
      /// The engine forwards execute calls only to items in Execute mode, which the base
      /// constructor rejects, so this is not reached through the engine.
      /// </summary>
      protected sealed override IAutomationItemResult ExecuteOnWriteCache(IAutomationItemValueCollection inParameters,
                                                                          out IAutomationItemValueCollection outParameters)
      {
        throw new NotSupportedException("Execute is not supported on this automation item");
      }

      #endregion
    }

    /// <summary>
    /// Double item. Without limits, the bounds stay at the full double range. PossibleValues is
    /// null, so any double passes CheckValue.
    /// </summary>
    private class SimpleAutomationItemDouble : SimpleAutomationItem, IAutomationItemDescriptorDouble
    {
      private readonly double m_min = Double.MinValue;
      private readonly double m_max = Double.MaxValue;
      private readonly bool m_hasLimits;

      // we simulate formatting by deriving increment and decimal places from the format string
      private readonly double m_increment = 1.0;
      private readonly int m_decimalPlaces = 0;
      private readonly bool m_supportsFormatting = false;

      public SimpleAutomationItemDouble(IConfiguration configuration, IBusinessObject currentDataRoot,
                                        IBusinessObject dataRootWriteCache, string id,
                                        IPropertyPathElement propertyPathElement, DriverItemAccessModeEnum accessMode)
        : base(configuration, currentDataRoot, dataRootWriteCache, id, propertyPathElement, accessMode)
      {
        // simulate formatting
        var formatString = propertyPathElement.GetFormatString();
        // Formats 1/3 with the format string and counts the digits after the last point. "0.00"
        // gives "0.33", with the point at 1 and length 4, so 2 decimal places and an increment of
        // 0.01. A format that yields "0" has no point, so 0 places and an increment of 1.
        if (!string.IsNullOrEmpty(formatString))
        {
          m_supportsFormatting = true;
          var value = 1.0 / 3.0;
          var str = value.ToString(formatString, CultureInfo.InvariantCulture);
          var pointPos = str.LastIndexOf('.');
          m_increment = 1.0;
          m_decimalPlaces = (pointPos < 0) ? 0 : (str.Length - 1 - pointPos);
          for (int i = 0; i < m_decimalPlaces; ++i)
            m_increment /= 10.0;
        }

        // get limits
        object min;
        if (propertyPathElement.GetLowerLimitValue(out min))
        {
          m_hasLimits = true;
          // Unboxing requires the limit to be a boxed double; a boxed int throws
          // InvalidCastException.
          m_min = (double)min;
        }

        object max;
        if (propertyPathElement.GetUpperLimitValue(out max))
        {
          m_hasLimits = true;
          m_max = (double)max;
        }
      }

      protected override IAutomationItemResult GetValue(object boValue, out IAutomationItemValue value)
      {
        // boValue must be a boxed double; null or any other boxed type makes the cast throw.
        value = new AutomationItemValueDouble(ID, (double)boValue);
        return AutomationItemResult.Ok();
      }

      protected override IAutomationItemResult SetValue(IAutomationItemValue value, out object boValue)
      {
        boValue = ((IAutomationItemValueDouble)value).Value;
        return AutomationItemResult.Ok();
      }

      public double MaxValue
      {
        get { return m_max; }
      }

      public double MinValue
      {
        get { return m_min; }
      }

      public List<double> PossibleValues
      {
        get { return null; }
      }

      public bool HasLimits
      {
        get { return m_hasLimits; }
      }
      
      // simulate formatting
      public bool SupportsFormatting
      {
        get { return m_supportsFormatting; }
      }
      public double Increment
      {
        get { return m_increment; }
      }
      public int DecimalPlaces
      {
        get { return m_decimalPlaces; }
      }
    }

    /// <summary>
    /// Exposes an int property as a double item. Limits and read values are widened to double, and
    /// written values are rounded to the nearest int.
    /// </summary>
    private class SimpleAutomationItemDoubleFromInt : SimpleAutomationItem, IAutomationItemDescriptorDouble
    {
      private readonly double m_min = int.MinValue;
      private readonly double m_max = int.MaxValue;
      private readonly bool m_hasLimits;

      public SimpleAutomationItemDoubleFromInt(IConfiguration configuration,
                                               IBusinessObject currentDataRoot,
                                               IBusinessObject dataRootWriteCache, string id,
                                               IPropertyPathElement propertyPathElement,
                                               DriverItemAccessModeEnum accessMode)
        : base(configuration, currentDataRoot, dataRootWriteCache, id, propertyPathElement, accessMode)
      {
        object min;
        if (propertyPathElement.GetLowerLimitValue(out min))
        {
          m_hasLimits = true;
          m_min = (int)min;
        }

        object max;
        if (propertyPathElement.GetUpperLimitValue(out max))
        {
          m_hasLimits = true;
          m_max = (int)max;
        }
      }

      protected override IAutomationItemResult GetValue(object boValue, out IAutomationItemValue value)
      {
        value = new AutomationItemValueDouble(ID, (int)boValue);
        return AutomationItemResult.Ok();
      }

      protected override IAutomationItemResult SetValue(IAutomationItemValue value, out object boValue)
      {
        // Math.Round uses banker's rounding, so 2.5 becomes 2, 3.5 becomes 4 and 2.6 becomes 3.
        boValue = (int)Math.Round(((IAutomationItemValueDouble)value).Value);
        return AutomationItemResult.Ok();
      }

      public double MaxValue
      {
        get { return m_max; }
      }

      public double MinValue
      {
        get { return m_min; }
      }

      public List<double> PossibleValues
      {
        get { return null; }
      }

      public bool HasLimits
      {
        get { return m_hasLimits; }
      }
      /// <summary>
      /// Formatting is fixed to whole numbers: an increment of 1 and no decimal places.
      /// </summary>
      public bool SupportsFormatting
      {
        get { return true; }
      }
      public double Increment
      {
        get { return 1.0; }
      }
      public int DecimalPlaces
      {
        get { return 0; }
      }
    }

    /// <summary>
    /// Int item with an increment of 1 and optional limits. PossibleValues is null, so any int
    /// passes CheckValue.
    /// </summary>
    private class SimpleAutomationItemInt : SimpleAutomationItem, IAutomationItemDescriptorInt
    {
      private readonly int m_min = Int32.MinValue;
      private readonly int m_max = Int32.MaxValue;
      private readonly int m_increment = 1;  // currently we only support integers to have a increment value of one
      private readonly bool m_hasLimits;
      private readonly bool m_supportsFormatting;

      public SimpleAutomationItemInt(IConfiguration configuration, IBusinessObject currentDataRoot,
        IBusinessObject dataRootWriteCache, string id, IPropertyPathElement propertyPathElement, DriverItemAccessModeEnum accessMode)
        : base(configuration, currentDataRoot, dataRootWriteCache, id, propertyPathElement, accessMode)
      {
        m_supportsFormatting = true;
        m_increment = 1;
        
        object min;
        if (propertyPathElement.GetLowerLimitValue(out min))
        {
          m_hasLimits = true;
          m_min = (int) min;
        }

        object max;
        if (propertyPathElement.GetUpperLimitValue(out max))
        {
          m_hasLimits = true;
          m_max = (int)max;
        }
      }

      protected override IAutomationItemResult GetValue(object boValue, out IAutomationItemValue value)
      {
        value = new AutomationItemValueInt(ID, (int)boValue);

        return AutomationItemResult.Ok();
      }

      protected override IAutomationItemResult SetValue(IAutomationItemValue value, out object boValue)
      {
        boValue = ((IAutomationItemValueInt) value).Value;
        return AutomationItemResult.Ok();
      }

      public int MaxValue
      {
        get { return m_max; }
      }

      public int MinValue
      {
        get { return m_min; }
      }

      public List<int> PossibleValues
      {
        get { return null; }
      }

      public bool HasLimits
      {
        get { return m_hasLimits; }
      }

      public bool SupportsFormatting
      {
        get { return m_supportsFormatting; }
      }

      public int Increment
      {
        get { return m_increment; }
      }
    }

    /// <summary>
    /// Bool item; values pass through without conversion, and CheckValue applies no value
    /// restriction.
    /// </summary>
    private class SimpleAutomationItemBool : SimpleAutomationItem, IAutomationItemDescriptorBool
    {
      public SimpleAutomationItemBool(IConfiguration configuration, IBusinessObject currentDataRoot,
        IBusinessObject dataRootWriteCache, string id, IPropertyPathElement propertyPathElement, DriverItemAccessModeEnum accessMode)
        : base(configuration, currentDataRoot, dataRootWriteCache, id, propertyPathElement, accessMode)
      {
      }

      protected override IAutomationItemResult GetValue(object boValue, out IAutomationItemValue value)
      {
        value = new AutomationItemValueBool(ID, (bool)boValue);
        return AutomationItemResult.Ok();
      }

      protected override IAutomationItemResult SetValue(IAutomationItemValue value, out object boValue)
      {
        boValue = ((IAutomationItemValueBool) value).Value;
        return AutomationItemResult.Ok();
      }
    }

    /// <summary>
    /// String item; PossibleValues is null, so CheckValue accepts any string.
    /// </summary>
    private class SimpleAutomationItemString : SimpleAutomationItem, IAutomationItemDescriptorString
    {
      public SimpleAutomationItemString(IConfiguration configuration, IBusinessObject currentDataRoot,
        IBusinessObject dataRootWriteCache, string id, IPropertyPathElement propertyPathElement, DriverItemAccessModeEnum accessMode)
        : base(configuration, currentDataRoot, dataRootWriteCache, id, propertyPathElement, accessMode)
      {
      }

      protected override IAutomationItemResult GetValue(object boValue, out IAutomationItemValue value)
      {
        value = new AutomationItemValueString(ID, (string)boValue);
        return AutomationItemResult.Ok();
      }

      protected override IAutomationItemResult SetValue(IAutomationItemValue value, out object boValue)
      {
        boValue = ((IAutomationItemValueString)value).Value;
        return AutomationItemResult.Ok();
      }

      public List<string> PossibleValues
      {
        get { return null; }
      }

      public List<string> ValueDisplayNames
      {
        get { return null; }
      }
    }

    /// <summary>
    /// Exposes an enum property as a string item whose values are entry IDs. PossibleValues lists
    /// the IDs in XML order, and ValueDisplayNames lists the matching display names at the same
    /// positions.
    /// </summary>
    private class SimpleAutomationItemEnum : SimpleAutomationItem, IAutomationItemDescriptorString
    {
      private readonly IPropertyPathElement m_propertyPathElement;
      private readonly List<string> m_entryIDs = new List<string>();
      private readonly List<string> m_entryNames = new List<string>();
      private readonly Dictionary<object, string> m_entryIDsByEnumValue = new Dictionary<object, string>();
      private readonly Dictionary<string, object> m_enumValuesByEntryID = new Dictionary<string, object>();

      public SimpleAutomationItemEnum(IConfiguration configuration, IBusinessObject currentDataRoot,
        IBusinessObject dataRootWriteCache, string id, IPropertyPathElement propertyPathElement, DriverItemAccessModeEnum accessMode,
        List<EnumEntry> entries)
        : base(configuration, currentDataRoot, dataRootWriteCache, id, propertyPathElement, accessMode)
      {
        m_propertyPathElement = propertyPathElement;

        // Indexer assignments mean that a repeated ID or enum value keeps the last entry in the
        // lookup dictionaries, while both lists keep every entry.
        foreach (var entry in entries)
        {
          m_entryIDs.Add(entry.ID);
          m_entryNames.Add(entry.Name);
          m_entryIDsByEnumValue[entry.Value] = entry.ID;
          m_enumValuesByEntryID[entry.ID] = entry.Value;
        }
      }

      protected override IAutomationItemResult GetValue(object boValue, out IAutomationItemValue value)
      {
        // The DataObject enum values we use have integer enum values. The Value we want to send to GUI is the
        // name of the enum entry, as defined in this items xml definition. GUI checks our value against 
        // the PossibleValues list, who returns this entry's ID to lookup the name in GetItemDescription. It then
        // displays this name to the user. 
        // The only problem is: If two enum entries have the same enum value, GetValue can return any of the 
        // entries having this value. I see two options: Check for this at xml creation time or remember 
        // which entry was set in SetValue.
        if (!m_entryIDsByEnumValue.ContainsKey(boValue))
        {
          // Throws instead of returning a result, so a property value with no remaining entry
          // aborts the whole GetCurrentValues call.
          throw new Exception(
            string.Format("Invalid enum value '{0}' found on property '{1}' (item ID = '{2}'.", boValue.ToString(),
                         m_propertyPathElement.GetUniqueName(), ID));
        }
        value = new AutomationItemValueString(ID, m_entryIDsByEnumValue[boValue]);
        return AutomationItemResult.Ok();
      }

      protected override IAutomationItemResult SetValue(IAutomationItemValue value, out object boValue)
      {
        // We do not have to check, if the entry ID is valid. The caller has to check this with the list received
        // from GetItemDescriptor and we know that the entry ID is valid.
        boValue = m_enumValuesByEntryID[((IAutomationItemValueString)value).Value];
        return AutomationItemResult.Ok();
      }

      public List<string> PossibleValues
      {
        get { return m_entryIDs; }
      }

      public List<string> ValueDisplayNames
      {
        get { return m_entryNames; }
      }
    }

    /// <summary>
    /// DateTime shown as a string, using the invariant culture in both directions so the text does
    /// not depend on the machine's culture.
    /// </summary>
    private class SimpleAutomationItemDateTime : SimpleAutomationItem, IAutomationItemDescriptorString
    {
      public SimpleAutomationItemDateTime(IConfiguration configuration, IBusinessObject currentDataRoot,
        IBusinessObject dataRootWriteCache, string id, IPropertyPathElement propertyPathElement, DriverItemAccessModeEnum accessMode)
        : base(configuration, currentDataRoot, dataRootWriteCache, id, propertyPathElement, accessMode)
      {
      }

      protected override IAutomationItemResult GetValue(object boValue, out IAutomationItemValue value)
      {
        value = new AutomationItemValueString(ID, ((DateTime) boValue).ToString(CultureInfo.InvariantCulture));
        return AutomationItemResult.Ok();
      }

      protected override IAutomationItemResult SetValue(IAutomationItemValue value, out object boValue)
      {
        // A parse failure becomes InvalidValue with a null boValue, and SetWriteCacheValue then
        // skips the write.
        try
        {
          boValue = DateTime.Parse(((IAutomationItemValueString) value).Value, CultureInfo.InvariantCulture);
          return AutomationItemResult.Ok();
        }
        catch (Exception)
        {
          boValue = null;
          return AutomationItemResult.InvalidValue(ID, ((IAutomationItemValueString)value).Value,
            "@@Not a valid date/time string");
        }
      }

      public List<string> PossibleValues
      {
        get { return null; }
      }

      public List<string> ValueDisplayNames
      {
        get { return null; }
      }
    }

    /// <summary>
    /// TimeSpan shown as a string: ToString gives the constant form, for example 1.02:03:04 for one
    /// day, 2 h, 3 min and 4 s, and Parse accepts that form back.
    /// </summary>
    private class SimpleAutomationItemTimeSpan : SimpleAutomationItem, IAutomationItemDescriptorString
    {
      public SimpleAutomationItemTimeSpan(IConfiguration configuration, IBusinessObject currentDataRoot,
        IBusinessObject dataRootWriteCache, string id, IPropertyPathElement propertyPathElement, DriverItemAccessModeEnum accessMode)
        : base(configuration, currentDataRoot, dataRootWriteCache, id, propertyPathElement, accessMode)
      {
      }

      protected override IAutomationItemResult GetValue(object boValue, out IAutomationItemValue value)
      {
        value = new AutomationItemValueString(ID, ((TimeSpan) boValue).ToString());
        return AutomationItemResult.Ok();
      }

      protected override IAutomationItemResult SetValue(IAutomationItemValue value, out object boValue)
      {
        try
        {
          boValue = TimeSpan.Parse(((IAutomationItemValueString) value).Value);
          return AutomationItemResult.Ok();
        }
        catch (Exception)
        {
          // A parse failure becomes InvalidValue and nothing is written to the write cache.
          boValue = null;
          return AutomationItemResult.InvalidValue(ID, ((IAutomationItemValueString)value).Value,
            "@@Not a valid timespan string");
        }
      }

      public List<string> PossibleValues
      {
        get { return null; }
      }

      public List<string> ValueDisplayNames
      {
        get { return null; }
      }
    }

    #endregion

    #region Item Value/Descriptor implementations

    /// <summary>
    /// Pairs an executable's ID with its input parameters so that ExecuteOnWriteCache can run
    /// CheckValue on them. The members are implemented explicitly, so they are reachable only
    /// through the interface.
    /// </summary>
    private class AutomationItemValueExecutable : IAutomationItemValueExecutable
    {
      private readonly IAutomationItemValueCollection m_inParams;
      private readonly string m_id;

      public AutomationItemValueExecutable(string id, IAutomationItemValueCollection inParameters)
      {
        m_id = id;
        m_inParams = inParameters;
      }

      IAutomationItemValueCollection IAutomationItemValueExecutable.InParams
      {
        get { return m_inParams; }
      }

      string IAutomationItemValue.ID
      {
        get { return m_id; }
      }
    }

    #endregion

    #region PropertyPathMap

    /// <summary>
    /// Contract between simple items and the property path map. It covers reading and writing the
    /// property on the current data and the write cache, the default and limits, naming and
    /// formatting, the property type and the validation error text.
    /// </summary>
    interface IPropertyPathElement
    {
      // returns true if property marked as "specified" for the bo this element
      // describes.
      bool CheckCurrentSpecified();

      // returns true if property marked as "specified" for the bo this element
      // describes.
      bool CheckWriteCacheSpecified();

      object GetCurrentValue();
      object GetWriteCacheValue();
      void SetWriteCacheValue(object value);
      bool GetDefaultValue(out object value);
      bool GetLowerLimitValue(out object value);
      bool GetUpperLimitValue(out object value);
      string GetUniqueName();
      string GetValueText(object value, string formatString);
      string GetUnit();
      string GetFormatString();
      Type GetPropertyType();
      string GetWriteCacheDataError();
    }

    /// <summary>
    /// Tree of elements keyed by path segment, built lazily and cached per parent. Each element
    /// holds the objects at its level in the parallel current, write-cache, default, lower-limit
    /// and upper-limit trees.
    /// </summary>
    private class PropertyPathMap
    {
      public PropertyPathMap(IConfiguration config, IBusinessObject current, IBusinessObject writeCache,
                             AutomationEngine engine)
      {
        m_root = new RootElement(config, current, writeCache, engine);
      }

      /// <summary>
      /// Returns null when an indexed segment cannot be resolved; a missing property throws
      /// instead.
      /// </summary>
      public IPropertyPathElement Get(string path)
      {
        return m_root.Get(path);
      }

      /// <summary>
      /// The protected fields hold this node's object from each parallel tree. For a leaf, the
      /// default and limit fields hold the property values themselves.
      /// </summary>
      private abstract class ElementBase
      {
        private readonly AutomationEngine m_engine;
        private readonly IConfiguration m_config;
        protected object m_lower;
        protected object m_upper;
        protected object m_default;
        protected object m_current;
        protected object m_writeCache;

        /// <summary>
        /// Example: "A.B[2].C" returns "A" and leaves "B[2].C" in path. A path without a dot is
        /// returned whole, and path becomes empty.
        /// </summary>
        private static string ExtractFirstElement(ref string path)
        {
          string element;
          var dotPos = path.IndexOf('.');
          if (dotPos < 0)
          {
            element = path;
            path = string.Empty;
          }
          else
          {
            element = path.Substring(0, dotPos);
            path = path.Substring(dotPos + 1);
          }
          return element;
        }

        public AutomationEngine Engine
        {
          get { return m_engine; }
        }

        public IConfiguration Config
        {
          get { return m_config; }
        }

        public object Lower
        {
          get { return m_lower; }
        }

        public object Upper
        {
          get { return m_upper; }
        }

        public object Default
        {
          get { return m_default; }
        }

        public object Current
        {
          get { return m_current; }
        }

        public object WriteCache
        {
          get { return m_writeCache; }
        }

        public abstract bool CheckCurrentSpecified();
        public abstract bool CheckWriteCacheSpecified();

        /// <summary>
        /// Children are created once per segment text and cached, including those that are not Ok,
        /// so a failed lookup is not retried on this map. A constructor that throws leaves nothing
        /// cached.
        /// </summary>
        public NonRootElement Get(string path)
        {
          string property = ExtractFirstElement(ref path);
          NonRootElement element;
          if (!m_elements.TryGetValue(property, out element))
          {
            element = NonRootElement.Create(this, property);
            m_elements[property] = element;
          }
          if (!element.IsOk)
            return null;
          if (!string.IsNullOrEmpty(path))
            return element.Get(path);
          return element;
        }

        protected ElementBase(IConfiguration config, AutomationEngine engine)
        {
          m_engine = engine;
          m_config = config;
        }

        private readonly Dictionary<string, NonRootElement> m_elements = new Dictionary<string, NonRootElement>();
      }

      /// <summary>
      /// The default comes from FullDefault, otherwise from Default, otherwise from the current
      /// object. Limits come only from IBusinessObjectWithLimits; otherwise they stay null, so no
      /// element below has limits.
      /// </summary>
      private class RootElement : ElementBase
      {
        public RootElement(IConfiguration config, IBusinessObject current, IBusinessObject writeCache,
                                AutomationEngine engine)
          : base(config, engine)
        {
          m_current = current;
          m_writeCache = writeCache;
          if (current is IBusinessObjectWithFullDefault)
            m_default = ((IBusinessObjectWithFullDefault) current).FullDefault;
          else if (current is IBusinessObjectWithDefault)
            m_default = ((IBusinessObjectWithDefault) current).Default;
          else
            m_default = m_current; // if no default is available, use current
          if (current is IBusinessObjectWithLimits)
          {
            m_lower = ((IBusinessObjectWithLimits) current).LowerLimit;
            m_upper = ((IBusinessObjectWithLimits) current).UpperLimit;
          }
        }

        public override bool CheckCurrentSpecified()
        {
          // root element never points to a non-specified property
          return true;
        }

        public override bool CheckWriteCacheSpecified()
        {
          // root element never points to a non-specified property
          return true;
        }
      }

      /// <summary>
      /// Shared logic for path segments: inherited Specified checks, resource paths and unique
      /// names built from the chain of parents, value text, and the default and limit accessors.
      /// </summary>
      private abstract class NonRootElement : ElementBase, IPropertyPathElement
      {
        public abstract object GetCurrentValue();
        public abstract object GetWriteCacheValue();
        public abstract void SetWriteCacheValue(object value);

        public abstract bool IsOk { get; }
        protected readonly ElementBase m_parent;
        protected Type m_propertyType;
        protected bool m_defaultValid;
        #region Create and common functions


        /// <summary>
        /// "Name[2]" becomes an IndexedElement for Name at index 2, and int.Parse throws for a
        /// non-numeric index. Text without a bracket pair in that order is treated as a plain
        /// property name.
        /// </summary>
        public static NonRootElement Create(ElementBase parent, string property)
        {
          var openingPos = property.IndexOf('[');
          var closingPos = property.IndexOf(']');
          if (openingPos >= 0 && closingPos > openingPos)
          {
            string memberName = property.Substring(0, openingPos);
            int index = int.Parse(property.Substring(openingPos+1, closingPos-openingPos-1));
            return new IndexedElement(parent, memberName, index);
          }
          return new NonIndexedElement(parent, property);
        }

        protected NonRootElement(ElementBase parent)
          : base(parent.Config, parent.Engine)
        {
          m_parent = parent;
        }

        #endregion
        #region Specified/unspecified related functions

        /// <summary>
        /// Specified state is inherited: any unspecified ancestor makes this element unspecified.
        /// Subclasses add their own flag on top.
        /// </summary>
        public override bool CheckCurrentSpecified()
        {
          if (!m_parent.CheckCurrentSpecified())
            return false;
          return true;
        }

        public override bool CheckWriteCacheSpecified()
        {
          if (!m_parent.CheckWriteCacheSpecified())
            return false;
          return true;
        }
        #endregion

        #region Resource naming related functions


        // GetResourcePath() returns the path that can be used within the .data.xml
        // resource to look up additional properties for the path described by this Item.

        protected string GetResourcePath()
        {
          // Example: the path Source.IonizationMode gives Source_IonizationMode. Indexed segments
          // contribute their name without the index, so all entries of a list share one resource
          // entry.
          if(m_parent is NonRootElement)
            return ((NonRootElement) m_parent).GetResourcePath() + "_" + GetResourcePathElement();
          return GetResourcePathElement();
        }
        protected abstract string GetResourcePathElement();

        // GetUniqueName() returns a name for this object that is unique in the type of the
        // containing object. For non-indexed object that is simply my name, for
        // indexed objecs it is the name with the index. Because GetUniqueName
        // is called on the hirarchy this will automatically create a unique
        // path-like-name like "Source | IonizationMode" or "Name | Language[2]".

        public string GetUniqueName()
        {
          if (m_parent is NonRootElement)
            return ((NonRootElement) m_parent).GetUniqueName() + " | " + GetElementName();
          return GetElementName();
        }

        protected abstract string GetElementName();

        #endregion

        public abstract string GetUnit();
        public abstract string GetFormatString();
        public abstract string GetWriteCacheDataError();

        #region Type, Text rep and limits
        public Type GetPropertyType()
        {
          return m_propertyType;
        }

        /// <summary>
        /// The text comes from the engine for this element's resource path, or from ToString when
        /// the engine has none.
        /// </summary>
        public string GetValueText(object value, string formatString)
        {
          // get string for property value using the properties xml resource (if there is one)
          // if there is none, we use ToString()
          string result;
          if (!Engine.GetValueText(GetResourcePath(), value, formatString, out result))
            return value.ToString();
          return result;
        }

        /// <summary>
        /// m_defaultValid is set only when the parent had a default object, or, for indexed
        /// elements, when the default list held this index.
        /// </summary>
        public bool GetDefaultValue(out object value)
        {
          if (m_defaultValid)
          {
            value = m_default;
            return true;
          }
          value = null;
          return false;
        }

        public bool GetLowerLimitValue(out object value)
        {
          // For indexed properties we may have a list containing too few entries.
          value = m_lower;
          return (m_lower != null);
        }

        public bool GetUpperLimitValue(out object value)
        {
          // For indexed properties we may have a list containing too few entries.
          value = m_upper;
          return (m_upper != null);
        }

        #endregion
      }

      /// <summary>
      /// Binds one named property and reads it from each of the parent's parallel objects.
      /// </summary>
      private class NonIndexedElement : NonRootElement
      {
        public NonIndexedElement(ElementBase parent, string property)
          : base(parent)
        {
          m_property = property;
          // The property is looked up on the runtime type of the parent's current object, so the
          // parent must have a non-null current object.
          m_propValue = ReflectionHelper.FindInstanceProperty(parent.Current.GetType(), m_property);
          if (m_propValue == null)
            throw new Exception("Property '" + m_property + "' not found on object of type '"
              + parent.Current.GetType().Name + "'");

          m_propertyType = m_propValue.PropertyType;
          // The limit and default values are read from the parent's parallel objects; for a leaf,
          // these are the limit and default values themselves.
          if (parent.Lower != null)
            m_lower = m_propValue.GetValue(parent.Lower, null);
          if (parent.Upper != null)
            m_upper = m_propValue.GetValue(parent.Upper, null);
          if (parent.Default != null)
          {
            m_defaultValid = true;
            m_default = m_propValue.GetValue(parent.Default, null);
          }
          // bo can be null if property is of type IBusinessObject and child object is null
          m_current = m_propValue.GetValue(parent.Current, null) as IBusinessObject;
          // The current child above is kept only when it is an IBusinessObject, and the
          // write-cache child likewise. A leaf therefore has null Current and WriteCache, and its
          // reads and writes go through the parent's objects instead.
          if (parent.WriteCache != null)
            m_writeCache = m_propValue.GetValue(parent.WriteCache, null) as IBusinessObject;

          // Check if this is an optional property
          m_propSpecified = ReflectionHelper.FindInstanceProperty(parent.Current.GetType(),
            m_property + "Specified");
        }

        public override bool CheckCurrentSpecified()
        {
          if (!base.CheckCurrentSpecified())
            return false;
          // The Specified flag is read from the parent's current object and must be a bool.
          if (m_propSpecified != null &&
            (bool)m_propSpecified.GetValue(m_parent.Current, null) == false)
            return false;
          return true;
        }

        public override bool CheckWriteCacheSpecified()
        {
          if (!base.CheckWriteCacheSpecified())
            return false;
          if (m_propSpecified != null &&
            (bool)m_propSpecified.GetValue(m_parent.WriteCache, null) == false)
            return false;
          return true;
        }

        /// <summary>
        /// Read freshly from the parent on every call, so changes to the property show without
        /// rebuilding; the parent object itself was captured when the element was created.
        /// </summary>
        public override object GetCurrentValue()
        {
          return m_propValue.GetValue(m_parent.Current, null);
        }

        public override object GetWriteCacheValue()
        {
          return m_propValue.GetValue(m_parent.WriteCache, null);
        }

        /// <summary>
        /// Writes by reflection onto the parent's write-cache object, which must be non-null.
        /// </summary>
        public override void SetWriteCacheValue(object value)
        {
          m_propValue.SetValue(m_parent.WriteCache, value, null);
        }

        public override bool IsOk
        {
          get { return true; }
        }

        protected override string GetResourcePathElement()
        {
          return m_property;
        }

        /// <summary>
        /// Falls back to "~" plus the raw property name, for example ~Flow, when the engine has no
        /// display name.
        /// </summary>
        protected override string GetElementName()
        {
          string unmapped;
          if (!Engine.GetPropertyName(GetResourcePath(), out unmapped))
            return "~" + m_property;
          return unmapped;
        }

        /// <summary>
        /// If the parent type has a "&lt;prop&gt;_Unit" property and also a
        /// "&lt;prop&gt;_DisplayValue" property, the unit comes from the device capability's unit
        /// parameters for this property, or is empty when there are none. With only "_Unit", it is
        /// read from the parent's default object. Without "_Unit", the result is empty.
        /// </summary>
        public override string GetUnit()
        {
          var unitPropertyInfo = ReflectionHelper.FindInstanceProperty(m_parent.Current.GetType(),
                                                                     m_property + "_Unit");
          if (unitPropertyInfo != null)
          {
            var displayValuePropertyInfo = ReflectionHelper.FindInstanceProperty(m_parent.Current.GetType(),
                                                                       m_property + "_DisplayValue");
            if (displayValuePropertyInfo != null)
            {
              var unitParams = Config.DeviceCapability.GetUnitParams(m_parent.Current, m_property);
              if (unitParams == null)
                return string.Empty;
              return unitParams.UnitString;
            }
            return (string)unitPropertyInfo.GetValue(m_parent.Default, null);
          }
          return string.Empty;
        }

        /// <summary>
        /// Same pattern as GetUnit, except that without "_DisplayValue" the "_FormatString"
        /// property is read from the parent's current object.
        /// </summary>
        public override string GetFormatString()
        {
          var formatPropertyInfo = ReflectionHelper.FindInstanceProperty(m_parent.Current.GetType(),
                                                                     m_property + "_FormatString");
          if (formatPropertyInfo != null)
          {
            var displayValuePropertyInfo = ReflectionHelper.FindInstanceProperty(m_parent.Current.GetType(),
                                                                       m_property + "_DisplayValue");
            if (displayValuePropertyInfo != null)
            {
              var unitParams = Config.DeviceCapability.GetUnitParams(m_parent.Current, m_property);
              if (unitParams == null)
                return string.Empty;
              return unitParams.FormatString;
            }
            return (string)formatPropertyInfo.GetValue(m_parent.Current, null);
          }
          return string.Empty;
        }

        /// <summary>
        /// Takes the error text from the parent's write-cache object when that object implements
        /// IDataErrorInfo, using the property name as the key.
        /// </summary>
        public override string GetWriteCacheDataError()
        {
          if (m_parent.WriteCache is IDataErrorInfo)
            return ((IDataErrorInfo)m_parent.WriteCache)[m_property];
          return string.Empty;
        }

        private readonly string m_property;
        private readonly PropertyInfo m_propSpecified;
        private readonly PropertyInfo m_propValue;
        
      }

      /// <summary>
      /// Binds one entry of a list property. Resolution stops at the first list that is too short;
      /// IsOk then stays false, Get returns null and no item is created.
      /// </summary>
      private class IndexedElement : NonRootElement
      {
        public IndexedElement(ElementBase parent, string propertyWithoutIndex, int index)
          : base(parent)
        {
          m_propertyWithoutIndex = propertyWithoutIndex;
          m_index = index;
          // A negative index returns at once, leaving IsOk false.
          if (m_index < 0)
            return;

          PropertyInfo property = ReflectionHelper.FindInstanceProperty(m_parent.Current.GetType(),
            m_propertyWithoutIndex);
          if (property == null)
            throw new Exception("Property '" + m_propertyWithoutIndex + "' not found on object of type '"
              + parent.Current.GetType().Name + "'");

          // The property value must implement IList. The current list is captured here, so a list
          // object replaced later is not seen until the map is rebuilt.
          m_listCurrent = (System.Collections.IList)property.GetValue(m_parent.Current, null);
          if (m_index >= m_listCurrent.Count)
            return;
          // Current is the list entry itself, not restricted to business objects. The property
          // type is the entry's runtime type, so a null entry throws here.
          m_current = m_listCurrent[m_index];
          m_propertyType = m_current.GetType();
          if (parent.WriteCache != null)
          {
            m_listWriteCache = (System.Collections.IList) property.GetValue(m_parent.WriteCache, null);
            if (m_index >= m_listWriteCache.Count)
              return;
            m_writeCache = m_listWriteCache[m_index];
          }
          // A lower-limit list that is too short also returns early and leaves IsOk false, as does
          // a short upper-limit list below.
          if (m_parent.Lower != null)
          {
            var list = (System.Collections.IList)property.GetValue(m_parent.Lower, null);
            if (m_index >= list.Count)
              return;
            m_lower = list[m_index];
          }
          if (m_parent.Upper != null)
          {
            var list = (System.Collections.IList)property.GetValue(m_parent.Upper, null);
            if (m_index >= list.Count)
              return;
            m_upper = list[m_index];
          }
          // A default list that is too short sets IsOk to false explicitly.
          if (m_parent.Default != null)
          {
            var list = (System.Collections.IList)property.GetValue(m_parent.Default, null);
            if (m_index >= list.Count)
            {
              m_isOk = false;
              return;
            }
            m_default = list[m_index];
            m_defaultValid = true;
          }
          // The Specified flag belongs to the whole list property, so every index shares it.
          m_propSpecified = ReflectionHelper.FindInstanceProperty(parent.Current.GetType(),
            m_propertyWithoutIndex + "Specified");
          m_isOk = true;
        }

        public override bool IsOk
        {
          get { return m_isOk; }
        }

        public override bool CheckCurrentSpecified()
        {
          if (!base.CheckCurrentSpecified())
            return false;
          if (m_propSpecified != null && 
            (bool)m_propSpecified.GetValue(m_parent.Current, null) == false)
            return false;
          return true;
        }

        public override bool CheckWriteCacheSpecified()
        {
          if (!base.CheckWriteCacheSpecified())
            return false;
          if (m_propSpecified != null &&
            (bool)m_propSpecified.GetValue(m_parent.WriteCache, null) == false)
            return false;
          return true;
        }

        /// <summary>
        /// Indexes the list captured at construction on every call.
        /// </summary>
        public override object GetCurrentValue()
        {
          return m_listCurrent[m_index];
        }

        public override object GetWriteCacheValue()
        {
          return m_listWriteCache[m_index];
        }

        public override void SetWriteCacheValue(object value)
        {
          // Writes into the write-cache list captured at construction.
          m_listWriteCache[m_index] = value;
        }

        protected override string GetResourcePathElement()
        {
          return m_propertyWithoutIndex;
        }

        /// <summary>
        /// Example: Name[2], or ~Name[2] when the engine has no display name.
        /// </summary>
        protected override string GetElementName()
        {
          string name;
          if (!Engine.GetPropertyName(GetResourcePath(), out name))
            return "~" + m_propertyWithoutIndex + "[" + m_index + "]";
          return name + "[" + m_index + "]";
        }

        /// <summary>
        /// Indexed elements have no unit or format string.
        /// </summary>
        public override string GetUnit()
        {
          return string.Empty;
        }
        public override string GetFormatString()
        {
          return string.Empty;
        }

        /// <summary>
        /// The key is the list property name without the index, so all entries of the list share
        /// one error text.
        /// </summary>
        public override string GetWriteCacheDataError()
        {
          if (m_parent.WriteCache is IDataErrorInfo)
            return ((IDataErrorInfo)m_parent.WriteCache)[m_propertyWithoutIndex];
          return string.Empty;
        }

        private readonly int m_index;
        private readonly string m_propertyWithoutIndex;
        private readonly bool m_isOk;
        private readonly System.Collections.IList m_listCurrent;
        private readonly System.Collections.IList m_listWriteCache;
        private readonly PropertyInfo m_propSpecified;
      }

      private readonly RootElement m_root;
    }

    #endregion
  }
}
