#pragma warning disable 1591

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// There are no comments for BusinessObjects.IStatusEmulationType in the schema.
    /// </summary>
    public partial interface IStatusEmulationType : Agilent.DriverBase.DriverBaseBO.IStatusPart
    {
        /// <summary>
        /// There are no comments for DisplayText in the schema.
        /// </summary>
        string DisplayText
        {
            get;
            set;
        }
        
        /// <summary>
        /// There are no comments for IsTrialVersion in the schema.
        /// </summary>
        bool IsTrialVersion
        {
            get;
            set;
        }
        
        /// <summary>
        /// Reflects whether TrialVersionDescription was set and is read-only; it has no link to
        /// IsTrialVersion.
        /// </summary>
        bool TrialVersionDescriptionSpecified
        {
            get;
        }

        /// <summary>
        /// There are no comments for TrialVersionDescription in the schema.
        /// </summary>
        string TrialVersionDescription
        {
            get;
            set;
        }

        /// <summary>
        /// There are no comments for IsActive in the schema.
        /// </summary>
        bool IsActive
        {
            // IsActive is separate from IsTrialVersion; a trial emulation may be active or not.
            get;
            set;
        }
    }
}

#pragma warning restore 1591
