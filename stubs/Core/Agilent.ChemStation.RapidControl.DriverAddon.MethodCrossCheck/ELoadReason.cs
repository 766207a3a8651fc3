// Stand-in for the host's reason a method is loaded, handed to method cross-check add-ons.
namespace Agilent.ChemStation.RapidControl.DriverAddon.MethodCrossCheck
{
    public enum ELoadReason
    {
        eReasonLoad,

        /// <summary>The host's initial method download is the load of a method (the name the host passes).</summary>
        InitialMethodDownload = eReasonLoad
    }
}
