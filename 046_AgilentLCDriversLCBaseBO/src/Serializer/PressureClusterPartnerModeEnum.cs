namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    using System.Xml.Serialization;

    
    /// <summary>
    /// Modes for pressure cluster partner.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum PressureClusterPartnerModeEnum
    {
        
        /// <remarks to="en-US">No pressure cluster partner is defined.
        ///</remarks>
        Off = 0,
        
        /// <summary>
        /// The remark to="en-US">Pressure cluster partner is given automatically.
        ///</summary>
        Auto,
        
        /// <remarks to="en-US">User defines pressure cluster partner.
        ///</remarks>
        UseSelected,
    }
}
