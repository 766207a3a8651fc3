/*
 * Keeps a device's list of capability entries and its unit settings together as one root business
 * object, and answers lookups by module type. The constructor passes null to the base, builds the
 * units part with this object as its root, and registers both the capability list and the units
 * part as nested objects. Copying from a serializer object or from another instance refills the
 * capability list through the abstract factory, then hands the unit data to the units part.
 */
using System;
using System.ComponentModel;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.DriverBase.DriverBaseBO
{
  /// <summary>
  /// Capabilities Info Base Type. Needs to be integrated in a limits and acquisition
  /// mode derieved business object.
  /// </summary>
  public abstract class CapabilitiesBaseType : DeviceCapabilitiesPart, ICapabilities
  {
    #region Fields ...................................................................................................
    private readonly DeviceUnitsType m_deviceUnits;
    private readonly IBOService m_service;

    #endregion
    #region Constructor ..............................................................................................

    protected CapabilitiesBaseType(IBOService service)
      : base(null)
    {
      m_deviceUnits = new DeviceUnitsType(this);
      m_service = service;

      // m_deviceCapability already exists at this point because field initializers run before the
      // constructor body, so both parts can be registered as nested objects here.
      RegisterNestedObjectList(m_deviceCapability);
      RegisterNestedObject(m_deviceUnits);
    }

    #endregion // Constructor

    public UnitParameter GetUnitParams(object obj, string propertyName, string moduleType)
    {
      // Passes UnitEnum.Undefined as the target unit, and DeviceUnitsType searches the module's
      // own dictionary before the default one.
      return DeviceUnits.GetUnitParams(obj, propertyName, moduleType, UnitEnum.Undefined);
    }

    public DeviceCapabilityBaseType Find(string moduleType)
    {
      // Scans in list order with an ordinal, case-sensitive == comparison, so with duplicate
      // module types the first entry wins; an unknown type throws instead of returning null.
      foreach (DeviceCapabilityBaseType deviceCap in DeviceCapability)
      {
        if (deviceCap.ModuleType == moduleType)
        {
          return deviceCap;
        }
      }
      throw new Exception("ModuleType '" + moduleType + "' not listed in Device Capabilities!");
    }

    IDeviceCapability ICapabilities.Find(string moduleType)
    {
      return Find(moduleType);
    }

  	#region Properties ...........................................................................................

    /// <summary>
    /// This is the reference to the overall service parameters, so that business objects can access their own
    /// meta information from anywhere.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public IBOService Service
    {
      get { return m_service; }
    }
    
    private readonly BindingListWithReadOnlyInterface<DeviceCapabilityBaseType, IDeviceCapability> m_deviceCapability =
      new BindingListWithReadOnlyInterface<DeviceCapabilityBaseType, IDeviceCapability>();

    /// <summary>
    /// Device Capabilities
    /// </summary>
    public BindingList<DeviceCapabilityBaseType> DeviceCapability
    {
      get { return m_deviceCapability.InnerList; }
    }

    IReadOnlyBindingList<IDeviceCapability> ICapabilities.DeviceCapabilities
    {
      get
      {
        return m_deviceCapability;
      }
    }

  	public DeviceUnitsType DeviceUnits
  	{
  		get { return m_deviceUnits; }
  	}

    IDeviceUnits ICapabilities.DeviceUnits
    {
      get { return m_deviceUnits; }
    }
    #endregion

    #region abstract capabilities part methods ...........................................................................

    /// <summary>
    /// Derived types supply the concrete capability entry that list copies create.
    /// </summary>
    protected abstract DeviceCapabilityBaseType OnCreateDeviceCapability();

    /// <summary>
    /// Adapts the factory to the (Type, int) delegate shape that ListHelper expects; both arguments
    /// are ignored.
    /// </summary>
    private DeviceCapabilityBaseType CreateCapability(Type type, int index)
    {
      return OnCreateDeviceCapability();
    }

    #endregion
    
    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Serializer.CapabilitiesBaseType mySerObj = (Serializer.CapabilitiesBaseType)serObj;

      // The inner list is rebuilt from the serialized list, and each new element comes from
      // OnCreateDeviceCapability.
      ListHelper.CopyFromSerializer(m_deviceCapability.InnerList, mySerObj.DeviceCapability, CreateCapability);

      // A serialized object without DeviceUnits leaves the current unit settings as they are.
      if (mySerObj.DeviceUnits != null)
      {
        DeviceUnits.FromSerializer(mySerObj.DeviceUnits);
      }
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // The cast throws InvalidCastException if src is not a CapabilitiesBaseType.
      CapabilitiesBaseType srcMyType = (CapabilitiesBaseType)src;

      ListHelper.CopyFrom(m_deviceCapability.InnerList, srcMyType.DeviceCapability, CreateCapability);

      DeviceUnits.CopyFrom(srcMyType.DeviceUnits);
    }
  }
}
