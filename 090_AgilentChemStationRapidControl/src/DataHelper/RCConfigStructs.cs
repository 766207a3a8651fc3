/*
 * Holds RapidControl configuration options as plain read-write auto-properties that satisfy
 * IRCConfigOptions. A derived class adds one flag, MethodVolumeOption, for
 * IRCConfigMethodVolumeOption. Each class can be built empty, which leaves strings null and flags
 * false, or from any source object, which is handed to the inherited CopyFrom of DataHelperBase.
 */
namespace Agilent.ChemStation.RapidControl.DataHelper
{
    public class RCConfigOptionsHelper : DataHelperBase, Agilent.RapidControl.DataInterfaces.IRCConfigOptions
    {
        #region IRCConfigOptions メンバ

        public string ASTrayLabel
        {
            get; set;
        }

        public bool EnableBaselineCheck
        {
            get; set;
        }

        public bool EnablePDA
        {
            get; set;
        }

        public bool EnableSEC
        {
            get; set;
        }

        public bool EnableSystemCheck
        {
            get; set;
        }

        public bool EnableSystemSuitability
        {
            get; set;
        }

        public string FirmwareRevision
        {
            get; set;
        }

        public bool HideExpectedTraceGraph
        {
            get; set; 
        }

        public string ModuleID
        {
            get; set;
        }

        public bool SampleIdentification
        {
            get; set;
        }

        public string SerialNumber
        {
            get; set;
        }

        public string TabLabel
        {
            get; set;
        }

        public string UniqueStorageName
        {
            get; set;
        }

        public bool WantDownloadTabSupport
        {
            get; set;
        }

        public bool WantFractionCollection
        {
            get; set;
        }

        public bool WantPrePostSequencePhases
        {
            get; set;
        }

        public bool WantUploadMethodSupport
        {
            get; set;
        }

        #endregion

        public RCConfigOptionsHelper()
        {
        }

        /// <summary>
        /// Passes the source straight to the inherited CopyFrom; the parameter is typed object, so
        /// nothing here checks that it implements IRCConfigOptions.
        /// </summary>
        public RCConfigOptionsHelper(object source)
        {
            CopyFrom(source);
        }
    }
    public class RCConfigMethodVolumeOptionHelper : RCConfigOptionsHelper, Agilent.RapidControl.DataInterfaces.IRCConfigMethodVolumeOption
    {
        #region IRCConfigMethodVolumeOption メンバ

        public bool MethodVolumeOption
        {
            get; set;
        }

        #endregion

        public RCConfigMethodVolumeOptionHelper()
        {
        }

        /// <summary>
        /// This implicitly runs the base parameterless constructor, not the source overload, so
        /// CopyFrom runs once and MethodVolumeOption is set only if CopyFrom fills it.
        /// </summary>
        public RCConfigMethodVolumeOptionHelper(object source)
        {
            CopyFrom(source);
        }
    }
}
