namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    using System.Xml.Serialization;

    
    /// <summary>
    /// Stop time modes.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum StopTimeModeEnum
    {
        
        /// <remarks to="en-US">The Stop time is defined stopLimit level and not follow the pump
        /// signal. The analysis ends either at stoptimeLimit duration or at the end of the
        /// LC method, which last longer.
        ///</remarks>
        StopTime_NoLimit = 0,
        
        /// <remarks to="en-US">The Stop time is defined by stoptimeLimit.
        ///</remarks>
        StopTime_Set = 1,
    }
}
