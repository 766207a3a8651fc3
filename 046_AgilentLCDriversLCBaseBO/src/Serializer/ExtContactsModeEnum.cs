namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    using System.Xml.Serialization;

    
    /// <summary>
    /// Modes for external contacts.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum ExtContactsModeEnum
    {
        
        /// <remarks to="en-US">External contact is changed from
        ///    high to low at a system signal
        ///    (depends on functionality of connected device).
        ///</remarks>
        ExtCont_Open = 0,
        
        /// <remarks to="en-US">External contact is changed from
        ///    low to high at a system signal
        ///    (depends on functionality of connected device).
        ///</remarks>
        ExtCont_Closed = 1,
        
        /// <remarks to="en-US">No mode is set (default).</remarks>
        ExtCont_NotSet = 2,
    }
}
