namespace Agilent.LCDrivers.Valve.Serializer
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    [GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum DeviceTypeEnum {
        StandardValve = 0,        
        LowFlowValve = 1,        
    }
    
    /// <summary>
    ///Specifies on what the PositionSwitch Mode should act in cluster control and how the PositionSwitch after run emthod should behave.If you choose DoNotSwitch, no switching will be done after run. You can specify a specialized Position after Run if you choose this switching mode. The value is only used if you select PositionValueSpecified.
    /// </summary>
    [GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum SwitchPositionAfterRunEnum {
        DoNotSwitch = 0,        
        RestoreHomePos = 1,        
        IncreasePos = 2,        
        DecreasePos = 3,        
        PositionValueSpecified = 4,        
    }
    
    /// <summary>
    ///Specifies on what the PositionSwitch Mode should act in cluster control and how the PositionSwitch emthod should behave. If you choose Use Current Pos, no switching will be done. You can specify a specialized Position if you choose this switching mode. The value is only used if you select PositionValueSpecified.
    /// </summary>
    [GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum SwitchPositionEnum {
        UseCurrentPos = 0,        
        IncreasePos = 1,        
        DecreasePos = 2,        
        PositionValueSpecified = 3,        
    }
    
    /// <summary>
    ///The Version of the Valve
    /// </summary>
    [GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum ValveVersionEnum {
        [XmlEnumAttribute("6Port2Positions")]
        Item6Port2Positions = 0,        
        [XmlEnumAttribute("6Port2Positions1200Bar")]
        Item6Port2Positions1200Bar = 1,        
        [XmlEnumAttribute("6Port2PositionsBioInert600Bar")]
        Item6Port2PositionsBioInert600Bar = 2,        
        [XmlEnumAttribute("10Port2Positions")]
        Item10Port2Positions = 3,        
        [XmlEnumAttribute("10Port2PositionsBioInert600Bar")]
        Item10Port2PositionsBioInert600Bar = 4,        
        [XmlEnumAttribute("10Port2Positions1200Bar")]
        Item10Port2Positions1200Bar = 5,        
        [XmlEnumAttribute("10Port2PositionsMicro1200Bar")]
        Item10Port2PositionsMicro1200Bar = 6,        
        [XmlEnumAttribute("9Port8Positions")]
        Item9Port8Positions = 7,        
        [XmlEnumAttribute("9Port8Positions400Bar")]
        Item9Port8Positions400Bar = 8,        
        [XmlEnumAttribute("9Port8Positions1200Bar")]
        Item9Port8Positions1200Bar = 9,        
        [XmlEnumAttribute("14Port6Positions600Bar")]
        Item14Port6Positions600Bar = 10,        
        [XmlEnumAttribute("14Port6Positions1200Bar")]
        Item14Port6Positions1200Bar = 11,        
        [XmlEnumAttribute("14Port6PositionsBioInert600Bar")]
        Item14Port6PositionsBioInert600Bar = 12,        
        GenericValve = 13,        
        [XmlEnumAttribute("6Port2PositionsMicro600Bar")]
        Item6Port2PositionsMicro600Bar = 14,        
        [XmlEnumAttribute("10Port2Positions600Bar")]
        Item10Port2Positions600Bar = 15,        
        [XmlEnumAttribute("9Port8PositionsBioInert600Bar")]
        Item9Port8PositionsBioInert600Bar = 16,        
        [XmlEnumAttribute("13Port12Positions200Bar")]
        Item13Port12Positions200Bar = 17,        
        Item13Port12PositionsBioInert200Bar = 18,        
        Item10Port4PositionsBioInert600Bar = 19,        
        Item8Port2Positions600Bar = 20,        
        Item8Port2Positions1200Bar = 21,        
    }
}
