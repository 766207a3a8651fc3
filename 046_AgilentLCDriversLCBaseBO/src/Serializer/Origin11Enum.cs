namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    using System.Xml.Serialization;

    
    /// <summary>
    /// Origin for 11-position sample tray.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum Origin11Enum
    {
        
        /// <remarks to="en-US">Left front edge.
        ///</remarks>
        LeftFrontEdge = 0,
        
        /// <remarks to="en-US">Right front edge.
        ///</remarks>
        RightFrontEdge = 1,
        
        /// <remarks to="en-US">Left back edge.
        ///</remarks>
        LeftBackEdge = 2,
        
        /// <remarks to="en-US">Right back edge.
        ///</remarks>
        RightBackEdge = 3,
    }
}
