namespace Agilent.LCDrivers.Fld.Serializer
{
    /// <summary>
    /// Modes of the gratings (named as the grating states of the status).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    public enum FldGratingModeEnum
    {
        ExcitationMode,

        EmissionMode,
    }
}
