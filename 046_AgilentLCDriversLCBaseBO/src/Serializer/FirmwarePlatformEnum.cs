namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    using System.Xml.Serialization;

    
    /// <summary>
    /// Firmware platforms.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum FirmwarePlatformEnum
    {
        
        /// <remarks to="en-US">The unknown platform is indicated if the real platform 
        ///   cannot be detected. It should not occur 
        ///   but this value can be set as default.
        ///</remarks>
        Unknown = 0,
        
        /// <remarks to="en-US">First Artemis (or "DHR") firmware platform.
        ///</remarks>
        Leonardo,
        
        /// <remarks to="en-US">Second Artemis (or "RRF") firmware platform.
        ///</remarks>
        Nucleus,
    }
}
