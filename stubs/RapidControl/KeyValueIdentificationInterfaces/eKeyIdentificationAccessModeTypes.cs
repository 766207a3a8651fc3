// Stand-in for the RapidControl contract enum Agilent.RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes (members as the project calls them).
namespace Agilent.RapidControl.KeyValueIdentificationInterfaces
{
    public enum eKeyIdentificationAccessModeTypes
    {
        eExecute,
        eReadOnly,
        eReadWrite,
        eWriteOnly,
        NA,
        O,
        ReadOnly,
        ReadWrite,
        RW,
        W,
        WriteOnly,
        WriteReadable,
    }
}
