namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    using System.Xml.Serialization;

    
    /// <summary>
    /// Configuration method for user error level.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum LCSetErrorMethodEnum
    {
        
        /// <remarks to="en-US">Error.
        ///</remarks>
        Define = 0,
        
        /// <remarks to="en-US">No error.
        ///</remarks>
        Clear,
        
        /// <remarks to="en-US">Always error.
        ///</remarks>
        Set,
    }
}
