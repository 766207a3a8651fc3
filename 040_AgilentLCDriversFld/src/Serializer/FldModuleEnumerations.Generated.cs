namespace Agilent.LCDrivers.Fld.Serializer
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum WavelengthModeEnum
    {
        
        /// <remarks/>
        ZeroOrder,
        
        /// <remarks/>
        WavelengthValueSet,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum SpectraAcquisitionModeEnum
    {
        
        /// <remarks/>
        None,
        
        /// <remarks/>
        Apex,
        
        /// <remarks/>
        AllInPeak,
        
        /// <remarks/>
        All,
    }
}
