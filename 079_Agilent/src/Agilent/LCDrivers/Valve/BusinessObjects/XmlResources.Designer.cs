namespace Agilent.LCDrivers.Valve.BusinessObjects
{
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
  [System.Diagnostics.DebuggerNonUserCodeAttribute()]
  internal class XmlResources
  {
    private static System.Resources.ResourceManager resourceMan;
    private static System.Globalization.CultureInfo resourceCulture;

    internal XmlResources()
    {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Resources.ResourceManager ResourceManager
    {
      get
      {
        if (object.ReferenceEquals(resourceMan, null))
        {
          System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Agilent.LCDrivers.Valve.BusinessObjects.Serializer.XmlResources", typeof(XmlResources).Assembly);
          resourceMan = temp;
        }
        return resourceMan;
      }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Globalization.CultureInfo Culture
    {
      get { return resourceCulture; }
      set { resourceCulture = value; }
    }

    internal static string G1157A_METHOD_DEFAULT_XML
    {
      get { return ResourceManager.GetString("G1157A_METHOD_DEFAULT_XML", resourceCulture); }
    }

    internal static string G1157A_METHOD_LOWER_XML
    {
      get { return ResourceManager.GetString("G1157A_METHOD_LOWER_XML", resourceCulture); }
    }

    internal static string G1157A_METHOD_UPPER_XML
    {
      get { return ResourceManager.GetString("G1157A_METHOD_UPPER_XML", resourceCulture); }
    }

    internal static string G1158_METHOD_DEFAULT_XML
    {
      get { return ResourceManager.GetString("G1158_METHOD_DEFAULT_XML", resourceCulture); }
    }

    internal static string G1158_METHOD_LOWER_XML
    {
      get { return ResourceManager.GetString("G1158_METHOD_LOWER_XML", resourceCulture); }
    }

    internal static string G1158_METHOD_UPPER_XML
    {
      get { return ResourceManager.GetString("G1158_METHOD_UPPER_XML", resourceCulture); }
    }

    internal static string G1159A_METHOD_DEFAULT_XML
    {
      get { return ResourceManager.GetString("G1159A_METHOD_DEFAULT_XML", resourceCulture); }
    }

    internal static string G1159A_METHOD_LOWER_XML
    {
      get { return ResourceManager.GetString("G1159A_METHOD_LOWER_XML", resourceCulture); }
    }

    internal static string G1159A_METHOD_UPPER_XML
    {
      get { return ResourceManager.GetString("G1159A_METHOD_UPPER_XML", resourceCulture); }
    }

    internal static string G1160A_METHOD_DEFAULT_XML
    {
      get { return ResourceManager.GetString("G1160A_METHOD_DEFAULT_XML", resourceCulture); }
    }

    internal static string G1160A_METHOD_LOWER_XML
    {
      get { return ResourceManager.GetString("G1160A_METHOD_LOWER_XML", resourceCulture); }
    }

    internal static string G1160A_METHOD_UPPER_XML
    {
      get { return ResourceManager.GetString("G1160A_METHOD_UPPER_XML", resourceCulture); }
    }

    internal static string G1162A_METHOD_DEFAULT_XML
    {
      get { return ResourceManager.GetString("G1162A_METHOD_DEFAULT_XML", resourceCulture); }
    }

    internal static string G1162A_METHOD_LOWER_XML
    {
      get { return ResourceManager.GetString("G1162A_METHOD_LOWER_XML", resourceCulture); }
    }

    internal static string G1162A_METHOD_UPPER_XML
    {
      get { return ResourceManager.GetString("G1162A_METHOD_UPPER_XML", resourceCulture); }
    }

    internal static string G1163A_METHOD_DEFAULT_XML
    {
      get { return ResourceManager.GetString("G1163A_METHOD_DEFAULT_XML", resourceCulture); }
    }

    internal static string G1163A_METHOD_LOWER_XML
    {
      get { return ResourceManager.GetString("G1163A_METHOD_LOWER_XML", resourceCulture); }
    }

    internal static string G1163A_METHOD_UPPER_XML
    {
      get { return ResourceManager.GetString("G1163A_METHOD_UPPER_XML", resourceCulture); }
    }

    internal static string G1170A_METHOD_DEFAULT_XML
    {
      get { return ResourceManager.GetString("G1170A_METHOD_DEFAULT_XML", resourceCulture); }
    }

    internal static string G1170A_METHOD_LOWER_XML
    {
      get { return ResourceManager.GetString("G1170A_METHOD_LOWER_XML", resourceCulture); }
    }

    internal static string G1170A_METHOD_UPPER_XML
    {
      get { return ResourceManager.GetString("G1170A_METHOD_UPPER_XML", resourceCulture); }
    }

    internal static string LOWFLOWVALVE_CONFIG_DEFAULT_XML
    {
      get { return ResourceManager.GetString("LOWFLOWVALVE_CONFIG_DEFAULT_XML", resourceCulture); }
    }

    internal static string VALVE_CONFIG_DEFAULT_XML
    {
      get { return ResourceManager.GetString("VALVE_CONFIG_DEFAULT_XML", resourceCulture); }
    }

    internal static string VALVE_STATUS_DEFAULT_XML
    {
      get { return ResourceManager.GetString("VALVE_STATUS_DEFAULT_XML", resourceCulture); }
    }

    internal static string VALVECONFIGDRIVERITEMS_XML
    {
      get { return ResourceManager.GetString("VALVECONFIGDRIVERITEMS_XML", resourceCulture); }
    }

    internal static string ValveDeviceCapabilities_XML
    {
      get { return ResourceManager.GetString("ValveDeviceCapabilities_XML", resourceCulture); }
    }

    internal static string VALVEDEVICECAPABILITIESDRIVERITEMS_XML
    {
      get { return ResourceManager.GetString("VALVEDEVICECAPABILITIESDRIVERITEMS_XML", resourceCulture); }
    }

    internal static string VALVEDIAGDRIVERITEMS_XML
    {
      get { return ResourceManager.GetString("VALVEDIAGDRIVERITEMS_XML", resourceCulture); }
    }

    internal static string VALVEMETHODDRIVERITEMS_XML
    {
      get { return ResourceManager.GetString("VALVEMETHODDRIVERITEMS_XML", resourceCulture); }
    }

    internal static string VALVESTATUSDRIVERITEMS_XML
    {
      get { return ResourceManager.GetString("VALVESTATUSDRIVERITEMS_XML", resourceCulture); }
    }
  }
}
