namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    using System.Xml.Serialization;

    
    /// <summary>
    /// The mode which temperature control domains should be switched on or off. 
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum NotReadyTemperatureModeEnum
    {
        
        /// <remarks to="en-US">As configured in Data Acquisition Method.
        ///</remarks>
        AsCurrentConfig = 0,
        
        /// <remarks to="en-US">Enable analysis with any temperature.
        ///</remarks>
        EnableAnalysisWithAnyTemperature,
        
        /// <remarks to="en-US">Enable the analysis if within desired notReadyRange
        ///</remarks>
        EnableAnalysisWithinTemperatureRange,
    }
}
