namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    using System.Xml.Serialization;

    
    /// <summary>
    /// Type of modules which can be connected to the device. 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum UnitCategoryEnum
    {
        
        /// <remarks to="en-US">Category for preference values.
        ///</remarks>
        Fixed = 0,
        
        /// <remarks to="en-US">Category for user defined values.
        ///</remarks>
        RemovableAll,
        
        /// <remarks to="en-US">Only micro checksum and password, no checksum and password for
        ///   AFC.
        ///</remarks>
        RemovableMicroOnly,
        
        /// <remarks to="en-US">Only checksum and password for AFC, no checksum and password for
        ///   MicroController.
        ///</remarks>
        RemovableAfcOnly,
    }
}
