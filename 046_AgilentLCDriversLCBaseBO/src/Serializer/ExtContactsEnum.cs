namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    using System.Xml.Serialization;

    
    /// <summary>
    /// Extension contacts.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum ExtContactsEnum
    {
        
        /// <remarks to="en-US">External contact A.</remarks>
        ExtContact_A = 0,
        
        /// <remarks to="en-US">External contact B.</remarks>
        ExtContact_B = 1,
        
        /// <remarks to="en-US">External contact C.</remarks>
        ExtContact_C = 2,
        
        /// <remarks to="en-US">External contact D.</remarks>
        ExtContact_D = 3,
    }
}
