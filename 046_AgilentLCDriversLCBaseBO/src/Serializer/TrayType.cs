namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    using System.Xml.Serialization;

    
    /// <summary>
    /// Types of sample trays.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum TrayType
    {
        
        /// <remarks to="en-US">No sample tray.
        ///</remarks>
        NoTray = 0,
        
        /// <remarks to="en-US">100-vial sample tray.
        ///</remarks>
        [System.Xml.Serialization.XmlEnumAttribute("100Vials")]
        Item100Vials = 1,
        
        /// <remarks to="en-US">40-vial sample tray.
        ///</remarks>
        [System.Xml.Serialization.XmlEnumAttribute("40Vials")]
        Item40Vials = 2,
        
        /// <remarks to="en-US">15-vial sample plate.
        ///</remarks>
        [System.Xml.Serialization.XmlEnumAttribute("15Vials")]
        Item15Vials = 3,
        
        /// <remarks to="en-US">2 wells (high ~ 11cm) and 10 vials.
        ///</remarks>
        [System.Xml.Serialization.XmlEnumAttribute("2WellsPlus10Vials")]
        Item2WellsPlus10Vials = 4,
        
        /// <remarks to="en-US">4-well sample plate (each well corresponds to 4 vials).
        ///</remarks>
        [System.Xml.Serialization.XmlEnumAttribute("4Wells")]
        Item4Wells = 5,
        
        /// <remarks to="en-US">10 normal vials and 2 wells (high ~ 11cm).
        ///</remarks>
        [System.Xml.Serialization.XmlEnumAttribute("2WellsPlus10Funnels")]
        Item2WellsPlus10Funnels = 6,
        
        /// <remarks to="en-US">215-tubes sample tray.
        ///</remarks>
        [System.Xml.Serialization.XmlEnumAttribute("215Tubes")]
        Item215Tubes = 7,
        
        /// <remarks to="en-US">126-tubes sample tray.
        ///</remarks>
        [System.Xml.Serialization.XmlEnumAttribute("126Tubes")]
        Item126Tubes = 8,
        
        /// <remarks to="en-US">60-tubes sample tray.
        ///</remarks>
        [System.Xml.Serialization.XmlEnumAttribute("60Tubes")]
        Item60Tubes = 9,
        
        /// <remarks to="en-US">40-tubes sample tray type with 30 tubes usable.
        ///</remarks>
        [System.Xml.Serialization.XmlEnumAttribute("40Tubes")]
        Item40Tubes = 10,
        
        /// <remarks to="en-US">Custom sample tray. This tray type will be set, if the user configures
        /// a sample tray which cannot map to the other knoen sample tray
        /// types.
        ///</remarks>
        Custom = 11,
        
        /// <remarks to="en-US">Autosampler device link by automation interface, where the target
        ///  device provides the its own sample tray.
        ///</remarks>
        AutomationInterface = 12,
        
        /// <remarks to="en-US">2 wells with low height (flat) and 10 vials.
        ///</remarks>
        [System.Xml.Serialization.XmlEnumAttribute("2WellsLowPlus10Vials")]
        Item2WellsLowPlus10Vials = 13,
        
        /// <remarks to="en-US">2 X 20 wells (high) and 20 vials.
        ///</remarks>
        [System.Xml.Serialization.XmlEnumAttribute("20Funnels")]
        Item20Funnels = 14,
        
        /// <remarks to="en-US">40 wells with high height (~11cm) and 40 vials.
        ///</remarks>
        [System.Xml.Serialization.XmlEnumAttribute("40Funnels")]
        Item40Funnels = 15,
        
        /// <remarks to="en-US">20 vials in rack.
        ///</remarks>
        [System.Xml.Serialization.XmlEnumAttribute("20VialsExt")]
        Item20VialsExt = 16,
    }
}
