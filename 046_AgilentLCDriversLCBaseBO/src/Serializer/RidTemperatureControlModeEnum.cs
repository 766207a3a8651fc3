namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    using System.Xml.Serialization;

    
    /// <summary>
    /// The mode specifies if refractive index detector (RID) temepreature is controlled.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum RidTemperatureControlModeEnum
    {
        
        /// <remarks to="en-US">RID's temperature control is turned off.
        /// Analysis is independent of RID temperature.
        ///</remarks>
        NotControlled = 0,
        
        /// <remarks to="en-US">RID's temperature control is activated.
        /// Analysis can only start if RID temperature condition is matched.
        ///</remarks>
        TemperatureSet = 1,
    }
}
