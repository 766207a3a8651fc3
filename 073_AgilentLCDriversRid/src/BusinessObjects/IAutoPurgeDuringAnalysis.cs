using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// AutoPurgeDuringAnalysisGen
    /// </summary>
    public interface IAutoPurgeDuringAnalysis : IMethodPart
    {
        #region Public interface

        /// <summary>
        /// Gets or sets the field Switch on/off the system wash valve automatically.
        /// </summary>
        /// <value>The AutoPurgeOn.</value>
        bool AutoPurgeOn
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the field Time the Valve to Purge position.
        /// </summary>
        /// <value>The PurgeTime.</value>
        double PurgeTime
        {
            get;
            set;
        }

        /// <summary>
        /// False means PurgeTime holds no set value.
        /// </summary>
        bool PurgeTimeSpecified { get; }

        /// <summary>
        /// Gets or sets the field Wash Time after the system wash is completed.
        /// </summary>
        /// <value>The WaitAfterPurge.</value>
        double WaitAfterPurge
        {
            get;
            set;
        }

        /// <summary>
        /// False means WaitAfterPurge holds no set value.
        /// </summary>
        bool WaitAfterPurgeSpecified { get; }


        /// <summary>
        /// Gets PurgeTime in ITimeValueWithLimits property.
        /// </summary>
        string PurgeTime_Unit
        {
            // The _Unit, _FormatString and _InputMask members give display metadata for PurgeTime,
            // not the time itself.
            get;
        }
        /// <summary>
        /// Gets PurgeTime in ITimeValueWithLimits property.
        /// </summary>
        string PurgeTime_FormatString
        {
            get;
        }
        /// <summary>
        /// Gets PurgeTime in ITimeValueWithLimits property.
        /// </summary>
        string PurgeTime_InputMask
        {
            get;
        }

        /// <summary>
        /// Gets WaitAfterPurge in ITimeValueWithLimits property.
        /// </summary>
        string WaitAfterPurge_Unit
        {
            // Same metadata trio for WaitAfterPurge.
            get;
        }
        /// <summary>
        /// Gets WaitAfterPurge in ITimeValueWithLimits property.
        /// </summary>
        string WaitAfterPurge_FormatString
        {
            get;
        }
        /// <summary>
        /// Gets WaitAfterPurge in ITimeValueWithLimits property.
        /// </summary>
        string WaitAfterPurge_InputMask
        {
            get;
        }

        #endregion
    }
}
