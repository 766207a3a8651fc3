namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    using System.Xml.Serialization;

    
    /// <summary>
    /// Post time modes.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum PostTimeMode
    {
        
        /// <remarks to="en-US">The Post time is not defined.
        ///</remarks>
        PostTime_Off = 0,
        
        /// <remarks to="en-US">The Post time is defined.
        ///</remarks>
        PostTime_Set = 1,
    }
}
