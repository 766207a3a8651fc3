/*
 * Stores a default unit dictionary plus a list of per-module unit dictionaries, and decides which
 * dictionary supplies a property's unit data. Lookups first scan ModuleUnits for a dictionary
 * whose ModuleType equals the requested module type, then fall back to DefaultUnits. Both the
 * default dictionary and the module list are registered as nested objects, and every dictionary
 * created here is given the same root capabilities object. CopyUnitDefinitionValues reuses the
 * same module-then-default search to copy a base unit and its conversion units from one definition
 * to another.
 */
using System;
using System.ComponentModel;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.DriverBase.DriverBaseBO
{
    public sealed class DeviceUnitsType : DeviceCapabilitiesPart, IDeviceUnits
  {
    #region Fields ...................................................................................................

    private readonly UnitDictionaryType m_defaultUnits;

    private readonly BindingListWithReadOnlyInterface<UnitDictionaryType, IUnitDictionary> m_moduleUnits =
      new BindingListWithReadOnlyInterface<UnitDictionaryType, IUnitDictionary>();

    #endregion // Fields

    public DeviceUnitsType(CapabilitiesBaseType root)
      : base(root)
    {
      // The default dictionary gets the capabilities root, not this object, so it shares the root
      // with the module dictionaries built in CreateDict.
      m_defaultUnits = new UnitDictionaryType(root);
      RegisterNestedObject(m_defaultUnits);
      RegisterNestedObjectList(m_moduleUnits);
    }

    /// <summary>
    /// Internal entry point that lets other classes in this assembly load from a serializer object
    /// through the base FromSerializer path.
    /// </summary>
    internal void InitFromSerializer(object serObj)
    {
      FromSerializer(serObj);
    }

    /// <summary>
    /// Internal counterpart for copying from another business object through the base CopyFrom.
    /// </summary>
    internal void InitFromBO(DeviceUnitsType src)
    {
      CopyFrom(src);
    }

    public UnitDictionaryType DefaultUnits
    {
      get { return m_defaultUnits; }
    }

    IUnitDictionary IDeviceUnits.DefaultUnits
    {
      get { return m_defaultUnits; }
    }

    public BindingList<UnitDictionaryType> ModuleUnits
    {
      get { return m_moduleUnits.InnerList; }
    }

    IReadOnlyBindingList<IUnitDictionary> IDeviceUnits.ModuleUnits
    {
      get { return m_moduleUnits; }
    }

    /// <summary>
    /// Factory for ListHelper list copies; it ignores the type and index and ties each new
    /// dictionary to Root.
    /// </summary>
    private UnitDictionaryType CreateDict(Type type, int index)
    {
      return new UnitDictionaryType(Root);
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      Serializer.DeviceUnitsType mySerObj = (Serializer.DeviceUnitsType)serObj;

      // A missing serialized DefaultUnits keeps the current defaults, but ModuleUnits is always
      // recopied below.
      if (mySerObj.DefaultUnits != null)
      {
        DefaultUnits.FromSerializer(mySerObj.DefaultUnits);
      }

      ListHelper.CopyFromSerializer(m_moduleUnits.InnerList, mySerObj.ModuleUnits, CreateDict);
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);

      DeviceUnitsType srcMyType = (DeviceUnitsType)src;

      DefaultUnits.CopyFrom(srcMyType.DefaultUnits);

      ListHelper.CopyFrom(m_moduleUnits.InnerList, srcMyType.ModuleUnits, CreateDict);
    }

    /// <summary>
    /// used by the device module class to get special unit handling for properties to display, it takes
    /// the UnitDictionary from ModuleUnits if the module unit xml has a dictionary for the passed ModuleInfo 
    /// otherwise it takes the default unit dictionary (from the DefaultUnits xml).
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="propertyName"></param>
    /// <param name="moduleType"></param>
    /// <param name="targetUnit"></param>
    /// <returns>UnitParameter Object, where information needed for conversions and which units are supported are stored</returns>
    public UnitParameter GetUnitParams(object obj, string propertyName, string moduleType, UnitEnum targetUnit)
    {
      foreach (UnitDictionaryType dict in ModuleUnits)
      {
        // Only the first dictionary that matches the module type is asked. If it returns null, the
        // default dictionary answers, and later dictionaries with the same module type are never
        // consulted.
        if (dict.ModuleType.Equals(moduleType, StringComparison.InvariantCulture))
        {
          UnitParameter retVal;

          retVal = dict.GetUnitParams(obj, propertyName, targetUnit);

          if (retVal != null)
            return retVal;

          return DefaultUnits.GetUnitParams(obj, propertyName, targetUnit);
        }
      }

      return DefaultUnits.GetUnitParams(obj, propertyName, targetUnit);
    }

    /// <summary>
    /// A definition matches when PropertyName equals the property and Type equals type.FullName.
    /// Here break only leaves the inner loop, so every dictionary that matches the module type is
    /// searched. If two dictionaries for module "X" both define property P, the one later in the
    /// list is returned.
    /// </summary>
    private static UnitDefinitionType FindUnitDefinition(DeviceUnitsType units, Type type, string property, string moduleType)
    {
      UnitDefinitionType found = null;

      foreach (UnitDictionaryType dict in units.ModuleUnits)
      {
        if (dict.ModuleType.Equals(moduleType, StringComparison.InvariantCulture))
        {
          foreach (UnitDefinitionType unitDef in dict.UnitDefinition)
          {
            if (unitDef.PropertyName.Equals(property) && unitDef.Type.Equals(type.FullName))
            {
              found = unitDef;
              break;
            }
          }
        }
      }

      // The default dictionary is searched only when no matching module dictionary defines the
      // property, and the result is null if the default has no such definition either.
      if (found == null)
      {
        foreach (UnitDefinitionType unitDef in units.DefaultUnits.UnitDefinition)
        {
          if (unitDef.PropertyName.Equals(property) && unitDef.Type.Equals(type.FullName))
          {
            found = unitDef;
            break;
          }
        }
      }

      return found;
    }

    public static void CopyUnitDefinitionValues(
      DeviceUnitsType sourceUnits, Type sourceType, string sourceProperty, string sourceModuleType,
      DeviceUnitsType targetUnits, Type targetType, string targetProperty, string targetModuleType)
    {
      // The source and the target are each resolved module-first, with their own units object,
      // type, property and module type.
      UnitDefinitionType sourceDef = FindUnitDefinition(sourceUnits, sourceType, sourceProperty, sourceModuleType);
      UnitDefinitionType targetDef = FindUnitDefinition(targetUnits, targetType, targetProperty, targetModuleType);

      // copy only if target will get defined
      if (targetDef != null && sourceDef != null)
      {
        // The target's BaseUnit object is kept and overwritten in place instead of being replaced.
        targetDef.BaseUnit.CopyFrom(sourceDef.BaseUnit);

        // The target's conversion list is cleared first so it ends up holding exactly the source's
        // entries.
        targetDef.ConversionUnits.Clear();

        foreach (UnitDescriptionType desc in sourceDef.ConversionUnits)
        {
          // Each copied description is created under the target definition's Root, so the target
          // tree never holds the source's description objects.
          UnitDescriptionType newDesc = new UnitDescriptionType(targetDef.Root);
          newDesc.CopyFrom(desc);
          targetDef.ConversionUnits.Add(newDesc);
        }
      }
    }
  }
}
