using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.DriverBase.DriverItems
{

  /// <summary> 
  /// A driver automation engine for HPLC device capabilities that 
  /// needs to be directly derived based on the driver. 
  /// </summary> 
  public class DeviceCapabilitiesAutomationEngine : DriverAutomationEngine
  {
    /// <summary>
    /// The driver items come from the "DeviceCapabilityDriverItems" resource. The data root is
    /// config.DeviceCapability and there is no write cache, so this engine is read-only.
    /// </summary>
    public DeviceCapabilitiesAutomationEngine(IConfiguration config, Mode mode)
      : base(new DriverItemsFromXMLResourcesSource(config, "DeviceCapabilityDriverItems"),
             config, config.DeviceCapability, null, mode)
    {
    }


    /// <summary>
    /// Enables mapping the sub items of DeviceCapability onto reportable named properties. preliminary.              
    /// Not supported yet.
    /// </summary>
    protected override bool GetPropertyName(string propertyPath, out string propertyName)
    {
      // Returning false tells the caller that there is no reportable name for this path.
      propertyName = null;
      return false;
    }


    /// <summary>
    /// Creates a value for reportable output. preliminary.
    /// Not supported yet.
    /// </summary>
    protected override bool GetValueText(string propertyPath, object value, string formatString, out string valueText)
    {
      valueText = null;
      return false;
    }
  }

  /// <summary> 
  /// A driver automation engine for HPLC specific methods that 
  /// needs to be directly derived based on the driver. 
  /// </summary> 
  public sealed class MethodAutomationEngine : DriverAutomationEngine
  {
    /// <summary>
    /// The driver items come from the "MethodDriverItems" resource. Both a current root and a write
    /// cache are passed, so method values can be written.
    /// </summary>
    public MethodAutomationEngine(IConfiguration config, IMethod currentDataRoot,
                                  IMethod dataRootWriteCache, Mode mode, IGenericReportableBO propertyNameResolution)
      : base(new DriverItemsFromXMLResourcesSource(config, "MethodDriverItems"),
             config, currentDataRoot, dataRootWriteCache, mode)
    {
      m_propertyNameResolution = propertyNameResolution;
    }


    /// <summary>
    /// Enables mapping the sub items of SetPoint onto reportable named properties. preliminary.              
    /// </summary>
    protected override bool GetPropertyName(string propertyPath, out string propertyName)
    {
      // Any exception from the resolver counts as "no property name" rather than being passed on.
      try
      {
        propertyName = m_propertyNameResolution.GetPropertyName(propertyPath);
        return true;
      }
      catch (System.Exception)
      {
        propertyName = null;
        return false;
      }
    }


    /// <summary>
    /// Creates a value for reportable output. preliminary.
    /// Returns false if the value is already formatted.
    /// </summary>
    protected override bool GetValueText(string propertyPath, object value, string formatString, out string valueText)
    {
      try
      {
        string unit, rawValue;
        bool formatted;
        m_propertyNameResolution.GetReportPropertyAttributes(propertyPath, value, formatString,
                                                             out unit, out rawValue, out formatted);
        // A value that is already formatted gives back false and no text, so the caller keeps its
        // own formatting.
        if (formatted)
        {
          valueText = null;
          return false;
        }
        // Only the raw value is returned; the unit is read but never used.
        valueText = rawValue;
        return true;
      }
      catch (System.Exception)
      {
        valueText = null;
        return false;
      }
    }

    private readonly IGenericReportableBO m_propertyNameResolution;
  }


  /// <summary> 
  /// A driver automation engine for HPLC status that needs to be 
  /// directly derived based on the driver. 
  /// </summary> 
  public class StatusAutomationEngine : DriverAutomationEngine
  {
    /// <summary>
    /// The driver items come from the "StatusDriverItems" resource, with no write cache, so status
    /// is read-only.
    /// </summary>
    public StatusAutomationEngine(IConfiguration config, IStatus currentDataRoot,
                                     Mode mode)
      : base(new DriverItemsFromXMLResourcesSource(config, "StatusDriverItems"),
             config, currentDataRoot, null, mode)
    {
    }


    /// <summary>
    /// Enables mapping the sub items of SetPoint status onto reportable named properties. preliminary.              
    /// Not supported yet.
    /// </summary>
    protected override bool GetPropertyName(string propertyPath, out string propertyName)
    {
      // Returning false tells the caller that there is no reportable name for this path.
      propertyName = null;
      return false;
    }


    /// <summary>
    /// Creates a value for reportable output. preliminary.
    /// Not supported yet.
    /// </summary>
    protected override bool GetValueText(string propertyPath, object value, string formatString, out string valueText)
    {
      valueText = null;
      return false;
    }
  }
}
