namespace Agilent.LCDrivers.FractionCollector.Serializer {
  using System.Xml.Serialization;
  
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
  [System.SerializableAttribute()]
  public enum CollectionModeEnum {
    Discrete_Fractions,
    Continous_Flow,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
  [System.SerializableAttribute()]
  public enum CollectionOrderEnum {
    Row_By_Row,
    Column_By_Column,
    Shortest_Path_By_Column,
    Shortest_Path_By_Row,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
  [System.SerializableAttribute()]
  public enum DetectorMethodTypeEnum {
    DAD,
    MWD,
    FLD,
    VWD,
    RID,
    UIB,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
  [System.SerializableAttribute()]
  public enum DetectorTypeEnum {
    DAD,
    MWD,
    FLD,
    VWD,
    RID,
    UIB,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
  [System.SerializableAttribute()]
  public enum FillVolumeEnum {
    As_Configured,
    Volume_Set,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
  [System.SerializableAttribute()]
  public enum FractionTriggerModeEnum {
    Off,
    Peak_Based,
    Time_Based_Number_Of_Fractions,
    Time_Based_Timeslices,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
  [System.SerializableAttribute()]
  public enum InnerCapillaryEnum {
    No,
    
    [System.Xml.Serialization.XmlEnumAttribute("0_15_MM")]
    Item0_15_MM,
    
    [System.Xml.Serialization.XmlEnumAttribute("0_25_MM")]
    Item0_25_MM,
    
    [System.Xml.Serialization.XmlEnumAttribute("0_8_MM")]
    Item0_8_MM,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
  [System.SerializableAttribute()]
  public enum MethodTriggerModeEnum {
    Off,
    Peak_Based,
    Time_Based_Number_Of_Fractions,
    Time_Based_Timeslices,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
  [System.SerializableAttribute()]
  public enum NeedleDestinationEnum {
    Home,
    Uppermost_Position,
    Delay_Sensor,
    Transport_Position,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
  [System.SerializableAttribute()]
  public enum NeedleMovementEnum {
    Into_Location,
    Above_Location,
    Contact_Control,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
  [System.SerializableAttribute()]
  public enum NeedleTypeEnum {
    No,
    Micro,
    Analytical,
    Semi_Prep,
    Prep,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
  [System.SerializableAttribute()]
  public enum PeakDetectionModeEnum {
    Off,
    Threshold,
    Slope,
    Threshold_And_Slope,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
  [System.SerializableAttribute()]
  public enum PeakDetectorModeEnum {
    And,
    Or,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
  [System.SerializableAttribute()]
  public enum SetTemperatureModeEnum {
    Set,
    NotControlled,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
  [System.SerializableAttribute()]
  public enum TemperatureControlModeStatusEnum {
    NotControlled,
    TemperatureSet,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
  [System.SerializableAttribute()]
  public enum ThermostatControlEnum {
    AsCurrentConfig,
    ThermostatControlSetValue,
    TurnedOff,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
  [System.SerializableAttribute()]
  public enum TrayIlluminationSupportEnum {
    Always,
    SerialNumberDependent,
    Never,
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
  [System.SerializableAttribute()]
  public enum TriggerModeEnum {
    Off,
    Time_Based,
    Number_Of_Fractions,
    Volume_Based,
    External_Trigger,
  }
}
