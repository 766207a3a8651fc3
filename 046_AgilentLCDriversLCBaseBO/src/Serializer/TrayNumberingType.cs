namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    using System.Xml.Serialization;

    
    /// <summary>
    /// Types of sample tray numbering.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum TrayNumberingType
    {
        
        /// <remarks to="en-US">No tray - undefined numbering type.
        ///</remarks>
        Undef = 0,
        
        /// <remarks to="en-US">As filled sample rows and columns.
        ///</remarks>
        XY = 1,
        
        /// <remarks to="en-US">Unique count per tray.
        ///</remarks>
        Vial = 2,
    }
}
