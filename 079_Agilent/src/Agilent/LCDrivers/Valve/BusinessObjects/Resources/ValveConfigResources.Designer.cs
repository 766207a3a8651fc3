namespace Agilent.LCDrivers.Valve.BusinessObjects.Resources {
  [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
  [System.Diagnostics.DebuggerNonUserCodeAttribute()]
  internal class ValveConfigResources {
    private static System.Resources.ResourceManager resourceMan;
    private static System.Globalization.CultureInfo resourceCulture;

    internal ValveConfigResources() {
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Resources.ResourceManager ResourceManager {
      get {
        if (object.ReferenceEquals(resourceMan, null)) {
          System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Agilent.LCDrivers.Valve.BusinessObjects.Resources.ValveConfigResources", typeof(ValveConfigResources).Assembly);
          resourceMan = temp;
        }
        return resourceMan;
      }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static System.Globalization.CultureInfo Culture {
      get { return resourceCulture; }
      set { resourceCulture = value; }
    }

    internal static string AuditTrail_AddedConfigParameter {
      get { return ResourceManager.GetString("AuditTrail_AddedConfigParameter", resourceCulture); }
    }

    internal static string AuditTrail_ChangedConfigParameter {
      get { return ResourceManager.GetString("AuditTrail_ChangedConfigParameter", resourceCulture); }
    }

    internal static string AuditTrail_DeletedConfigParameter {
      get { return ResourceManager.GetString("AuditTrail_DeletedConfigParameter", resourceCulture); }
    }

    internal static string Enum_ConnectionTypeEnum_ConnectionType_Hostname {
      get { return ResourceManager.GetString("Enum_ConnectionTypeEnum_ConnectionType_Hostname", resourceCulture); }
    }

    internal static string Enum_ConnectionTypeEnum_ConnectionType_IPAddress {
      get { return ResourceManager.GetString("Enum_ConnectionTypeEnum_ConnectionType_IPAddress", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_GenericValve {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_GenericValve", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_GenericValveFormat {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_GenericValveFormat", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item10Port2Positions {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item10Port2Positions", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item10Port2Positions1200Bar {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item10Port2Positions1200Bar", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item10Port2Positions600Bar {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item10Port2Positions600Bar", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item10Port2PositionsBioInert600Bar {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item10Port2PositionsBioInert600Bar", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item10Port2PositionsMicro1200Bar {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item10Port2PositionsMicro1200Bar", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item10Port4PositionsBioInert600Bar {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item10Port4PositionsBioInert600Bar", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item13Port12Positions200Bar {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item13Port12Positions200Bar", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item13Port12PositionsBioInert200Bar {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item13Port12PositionsBioInert200Bar", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item14Port6Positions1200Bar {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item14Port6Positions1200Bar", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item14Port6Positions600Bar {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item14Port6Positions600Bar", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item14Port6PositionsBioInert600Bar {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item14Port6PositionsBioInert600Bar", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item6Port2Positions {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item6Port2Positions", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item6Port2Positions1200Bar {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item6Port2Positions1200Bar", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item6Port2Positions600Bar {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item6Port2Positions600Bar", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item6Port2PositionsBioInert600Bar {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item6Port2PositionsBioInert600Bar", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item6Port2PositionsMicro600Bar {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item6Port2PositionsMicro600Bar", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item8Port2Positions1200Bar {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item8Port2Positions1200Bar", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item8Port2Positions600Bar {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item8Port2Positions600Bar", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item9Port8Positions {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item9Port8Positions", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item9Port8Positions1200Bar {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item9Port8Positions1200Bar", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item9Port8Positions400Bar {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item9Port8Positions400Bar", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item9Port8Positions600Bar {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item9Port8Positions600Bar", resourceCulture); }
    }

    internal static string Enum_ValveVersionEnum_Item9Port8PositionsBioInert600Bar {
      get { return ResourceManager.GetString("Enum_ValveVersionEnum_Item9Port8PositionsBioInert600Bar", resourceCulture); }
    }

    internal static string Property_ConnectionInfo {
      get { return ResourceManager.GetString("Property_ConnectionInfo", resourceCulture); }
    }

    internal static string Property_ConnectionInfo_Address {
      get { return ResourceManager.GetString("Property_ConnectionInfo_Address", resourceCulture); }
    }

    internal static string Property_ConnectionInfo_ConnectionType {
      get { return ResourceManager.GetString("Property_ConnectionInfo_ConnectionType", resourceCulture); }
    }

    internal static string Property_ConnectionInfo_Hostname {
      get { return ResourceManager.GetString("Property_ConnectionInfo_Hostname", resourceCulture); }
    }

    internal static string Property_ConnectionInfo_IPAddress {
      get { return ResourceManager.GetString("Property_ConnectionInfo_IPAddress", resourceCulture); }
    }

    internal static string Property_DisplayName {
      get { return ResourceManager.GetString("Property_DisplayName", resourceCulture); }
    }

    internal static string Property_FirmwareRevision {
      get { return ResourceManager.GetString("Property_FirmwareRevision", resourceCulture); }
    }

    internal static string Property_FirmwareRevisionOfHostedModule {
      get { return ResourceManager.GetString("Property_FirmwareRevisionOfHostedModule", resourceCulture); }
    }

    internal static string Property_GenericValve_MaxPressure {
      get { return ResourceManager.GetString("Property_GenericValve_MaxPressure", resourceCulture); }
    }

    internal static string Property_GenericValve_NumPorts {
      get { return ResourceManager.GetString("Property_GenericValve_NumPorts", resourceCulture); }
    }

    internal static string Property_GenericValve_NumPositions {
      get { return ResourceManager.GetString("Property_GenericValve_NumPositions", resourceCulture); }
    }

    internal static string Property_IsControlledExternally {
      get { return ResourceManager.GetString("Property_IsControlledExternally", resourceCulture); }
    }

    internal static string Property_IsExternalContactsBoardInstalled {
      get { return ResourceManager.GetString("Property_IsExternalContactsBoardInstalled", resourceCulture); }
    }

    internal static string Property_ModuleDisplayType {
      get { return ResourceManager.GetString("Property_ModuleDisplayType", resourceCulture); }
    }

    internal static string Property_ModuleType {
      get { return ResourceManager.GetString("Property_ModuleType", resourceCulture); }
    }

    internal static string Property_NumPositions {
      get { return ResourceManager.GetString("Property_NumPositions", resourceCulture); }
    }

    internal static string Property_PositionDescription_Description {
      get { return ResourceManager.GetString("Property_PositionDescription_Description", resourceCulture); }
    }

    internal static string Property_PositionDescription_Position {
      get { return ResourceManager.GetString("Property_PositionDescription_Position", resourceCulture); }
    }

    internal static string Property_PositionDescription_PositionName {
      get { return ResourceManager.GetString("Property_PositionDescription_PositionName", resourceCulture); }
    }

    internal static string Property_PositionDescription_PositionNameAndDescription {
      get { return ResourceManager.GetString("Property_PositionDescription_PositionNameAndDescription", resourceCulture); }
    }

    internal static string Property_SerialNumber {
      get { return ResourceManager.GetString("Property_SerialNumber", resourceCulture); }
    }

    internal static string Property_ValveVersion {
      get { return ResourceManager.GetString("Property_ValveVersion", resourceCulture); }
    }

    internal static string String_LowFlowValve {
      get { return ResourceManager.GetString("String_LowFlowValve", resourceCulture); }
    }

    internal static string String_PressureClusterUseSelected {
      get { return ResourceManager.GetString("String_PressureClusterUseSelected", resourceCulture); }
    }

    internal static string String_Valve {
      get { return ResourceManager.GetString("String_Valve", resourceCulture); }
    }

    internal static string Validation_ClusterModeNotAllowedNoPartners {
      get { return ResourceManager.GetString("Validation_ClusterModeNotAllowedNoPartners", resourceCulture); }
    }
  }
}
