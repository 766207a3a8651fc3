namespace Agilent.LCDrivers.ColumnCompCluster.Serializer {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum ColumnTypeStatusEnum {
        
        Column,
        
        Bypass,
        
        Waste,
        
        None,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum ColumnValvePositionConfigEnum {
        
        ValvePos_1,
        
        ValvePos_2,
        
        ValvePos_3,
        
        ValvePos_4,
        
        ValvePos_5,
        
        ValvePos_6,
        
        ValvePos_7,
        
        ValvePos_8,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum ColumnValvePositionStateEnum {
        
        ValvePos_1,
        
        ValvePos_2,
        
        ValvePos_3,
        
        ValvePos_4,
        
        ValvePos_5,
        
        ValvePos_6,
        
        ValvePos_7,
        
        ValvePos_8,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum LeakSensorEventModeEnum {
        
        LeakErrorEvent,
        
        CondensationInfoEvent,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum LocationInColumnCompEnum {
        
        Undefined,
        
        UpperLeft,
        
        UpperRight,
        
        MiddleLeft,
        
        MiddleRight,
        
        LowerLeft,
        
        LowerRight,
        
        UpperLeftRight,
        
        MiddleLeftRight,
        
        LowerLeftRight,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum ModuleIdEnum {
        
        NONE,
        
        TCC1,
        
        TCC2,
        
        TCC3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum ModuleRoleEnum {
        
        Undefined,
        
        Inlet,
        
        Outlet,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum PostColumnCoolingTemperatureControlMode {
        
        NotControlled,
        
        TemperatureSet,
        
        AsDetectorCell,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum StandbyTemperatureControlMode {
        
        NotControlled,
        
        TemperatureSet,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum StatusModuleIdEnum {
        
        None,
        
        TCC1,
        
        TCC2,
        
        TCC3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum TemperatureControlModeStatusEnum {
        
        NotControlled,
        
        TemperatureSet,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum TemperatureZoneEnum {
        
        Left,
        
        Right,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum ValveVersionEnum {
        
        [System.Xml.Serialization.XmlEnumAttribute("6Port2Positions")]
        Item6Port2Positions,
        
        [System.Xml.Serialization.XmlEnumAttribute("6Port2Positions1200Bar")]
        Item6Port2Positions1200Bar,
        
        [System.Xml.Serialization.XmlEnumAttribute("6Port2PositionsBioInert600Bar")]
        Item6Port2PositionsBioInert600Bar,
        
        [System.Xml.Serialization.XmlEnumAttribute("10Port2Positions")]
        Item10Port2Positions,
        
        [System.Xml.Serialization.XmlEnumAttribute("10Port2PositionsBioInert600Bar")]
        Item10Port2PositionsBioInert600Bar,
        
        [System.Xml.Serialization.XmlEnumAttribute("10Port2Positions1200Bar")]
        Item10Port2Positions1200Bar,
        
        [System.Xml.Serialization.XmlEnumAttribute("10Port2PositionsMicro1200Bar")]
        Item10Port2PositionsMicro1200Bar,
        
        [System.Xml.Serialization.XmlEnumAttribute("9Port8Positions")]
        Item9Port8Positions,
        
        [System.Xml.Serialization.XmlEnumAttribute("9Port8Positions400Bar")]
        Item9Port8Positions400Bar,
        
        [System.Xml.Serialization.XmlEnumAttribute("9Port8Positions1200Bar")]
        Item9Port8Positions1200Bar,
        
        [System.Xml.Serialization.XmlEnumAttribute("14Port6Positions600Bar")]
        Item14Port6Positions600Bar,
        
        [System.Xml.Serialization.XmlEnumAttribute("14Port6Positions1200Bar")]
        Item14Port6Positions1200Bar,
        
        [System.Xml.Serialization.XmlEnumAttribute("14Port6PositionsBioInert600Bar")]
        Item14Port6PositionsBioInert600Bar,
        
        GenericValve,
        
        [System.Xml.Serialization.XmlEnumAttribute("13Port12Positions200Bar")]
        Item13Port12Positions200Bar,
        
        [System.Xml.Serialization.XmlEnumAttribute("13Port12PositionsBioInert200Bar")]
        Item13Port12PositionsBioInert200Bar,
        
        [System.Xml.Serialization.XmlEnumAttribute("10Port4PositionsBioInert600Bar")]
        Item10Port4PositionsBioInert600Bar,
        
        [System.Xml.Serialization.XmlEnumAttribute("9Port8PositionsBioInert600Bar")]
        Item9Port8PositionsBioInert600Bar,
        
        [System.Xml.Serialization.XmlEnumAttribute("6Port2PositionsMicro600Bar")]
        Item6Port2PositionsMicro600Bar,
        
        [System.Xml.Serialization.XmlEnumAttribute("10Port2Positions600Bar")]
        Item10Port2Positions600Bar,
        
        [System.Xml.Serialization.XmlEnumAttribute("8Port2Positions600Bar")]
        Item8Port2Positions600Bar,
        
        [System.Xml.Serialization.XmlEnumAttribute("8Port2Positions1200Bar")]
        Item8Port2Positions1200Bar,
    }
}
