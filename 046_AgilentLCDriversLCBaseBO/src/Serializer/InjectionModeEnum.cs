namespace Agilent.LCDrivers.LCBaseBO.Serializer
{
    using System.Xml.Serialization;

    
    /// <summary>
    /// Modes for injection.
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum InjectionModeEnum
    {
        
        /// <remarks to="en-US">Standard injector program. Sample injection via needle seat.
        ///</remarks>
        Standard = 0,
        
        /// <remarks to="en-US">Automatic needle wash. Sample injection via needle seat.
        ///</remarks>
        NeedleWash,
        
        /// <remarks to="en-US">User defined injector program.
        ///</remarks>
        InjectorProgram,
    }
}
