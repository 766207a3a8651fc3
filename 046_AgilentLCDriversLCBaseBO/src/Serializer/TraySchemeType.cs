namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    using System.Xml.Serialization;

    
    /// <summary>
    /// Types of sample trays.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum TraySchemeType
    {
        
        /// <remarks to="en-US">No tray type defined.
        ///</remarks>
        Undef = 0,
        
        /// <summary>
        /// The remark to="en-US">First left-to-right, then top-down. 12 for 50 tray.
        ///</summary>
        LeftRight,
        
        /// <summary>
        /// The remark to="en-US">Left-to-right meander. 52 for 50 tray.
        ///</summary>
        Meander,
        
        /// <summary>
        /// The remark to="en-US">First top-down, then left-to-right. 21 for 50 tray.
        ///</summary>
        TopDown,
    }
}
