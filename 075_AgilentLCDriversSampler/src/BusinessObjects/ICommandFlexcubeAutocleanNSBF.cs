using System;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Interface for the command BO of the sequence tag 'AutocleanNSBF'.
    /// </summary>
    /// <remarks>
    /// This command is one of the prerun commands of a sampler or auxiliary sequence tag.
    /// <para>Its discrete representation contains information about...</para>
    /// <list type="bullet">
    /// <item><description>Shall any solvent be purged?</description></item>
    /// <item><description>Shall a switching of the injection value be done?</description></item>
    /// </list>
    /// </remarks>
    public interface ICommandFlexcubeAutocleanNSBF : ICommand
    {
        /// <summary>
        /// Perform needle wash operation.
        /// </summary>
        Boolean NeedleWash_DoWash
        {
            get;
            set;
        }

        /// <summary>
        /// Duration of needle wash operation.
        /// </summary>
        Double NeedleWash_Duration
        {
            get;
            set;
        }

        /// <summary>
        /// Do we need to use the following attribute?
        /// </summary>
        Boolean NeedleWash_DurationSpecified
        {
            get;
        }

        /// <summary>
        /// Purge solvent 1.
        /// </summary>
        Boolean Solvent1_DoPurge
        {
            // The three solvent purges share the single PurgeFlow and PurgeDuration, unlike the
            // FLI command, which has one flow per solvent.
            get;
            set;
        }

        /// <summary>
        /// Purge solvent 2.
        /// </summary>
        Boolean Solvent2_DoPurge
        {
            get;
            set;
        }

        /// <summary>
        /// Purge solvent 3.
        /// </summary>
        Boolean Solvent3_DoPurge
        {
            get;
            set;
        }

        /// <summary>
        /// Flow rate for purging solvents 1-3.
        /// </summary>
        Double PurgeFlow
        {
            get;
            set;
        }

        /// <summary>
        /// Do we need to use the following attribute?
        /// </summary>
        Boolean PurgeFlowSpecified
        {
            // When this is false, PurgeFlow is treated as absent rather than as zero.
            get;
        }

        /// <summary>
        /// Duration of purge operation.
        /// </summary>
        Double PurgeDuration
        {
            get;
            set;
        }

        /// <summary>
        /// Do we need to use the following attribute?
        /// </summary>
        Boolean PurgeDurationSpecified
        {
            get;
        }

        /// <summary>
        /// Flag to do the switching.
        /// </summary>
        Boolean InjectionValve_DoSwitching
        {
            // This has no setter, so an implementation derives the switching flag and callers
            // cannot set it through this interface.
            get;
        }
    }
}
