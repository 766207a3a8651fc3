/*
 * A COM-visible dual interface collecting a module's configuration options: feature flags,
 * identity strings such as firmware revision, module ID and serial number, and labels. Only
 * EnablePDA, EnableSEC, HideExpectedTraceGraph, SampleIdentification, WantUploadMethodSupport and
 * UniqueStorageName can be set through it, and every other member is read-only.
 */
namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCConfigOptions as its callers use it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCConfigOptions
    {
        bool EnableBaselineCheck { get; }
        bool EnablePDA { get; set; }
        bool EnableSEC { get; set; }
        bool EnableSystemCheck { get; }
        bool EnableSystemSuitability { get; }
        bool HideExpectedTraceGraph { get; set; }
        bool SampleIdentification { get; set; }
        bool WantDownloadTabSupport { get; }
        bool WantFractionCollection { get; }
        bool WantPrePostSequencePhases { get; }
        bool WantUploadMethodSupport { get; set; }
        string FirmwareRevision { get; }
        string ModuleID { get; }
        string SerialNumber { get; }
        string TabLabel { get; }
        string ASTrayLabel { get; }
        string UniqueStorageName { get; set; }
    }
}
