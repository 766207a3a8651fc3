using System;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Interface for the command BO of the sequence tag 'PRIME'.
    /// </summary>
    /// <remarks>
    /// This command might be one of the prerun commands of a sampler or auxiliary sequence tag.
    /// <para>Its discrete representation contains information about...</para>
    /// <list type="bullet">
    /// <item><description>Perform a needle wash before priming.</description></item>
    /// <item><description>Prime solvent 1.</description></item>
    /// <item><description>Prime solvent 2.</description></item>
    /// <item><description>Prime solvent 3.</description></item>
    /// </list>
    /// </remarks>
    public interface ICommandFlexcubePrime : ICommand
    {
        /// <summary>
        /// Use neddle wash before priming.
        /// </summary>
        Boolean NeedleWash
        {
            // These are independent flags. Any combination, including none, can be set, and no
            // durations or flows are attached.
            get;
            set;
        }

        /// <summary>
        /// Prime solvent 1.
        /// </summary>
        Boolean WashSolvent1
        {
            // The WashSolventN flags prime the solvents. The FLI and NSBF commands use DoPurge for
            // the equivalent per-solvent selection.
            get;
            set;
        }

        /// <summary>
        /// Prime solvent 2.
        /// </summary>
        Boolean WashSolvent2
        {
            get;
            set;
        }

        /// <summary>
        /// Prime solvent 3.
        /// </summary>
        Boolean WashSolvent3
        {
            get;
            set;
        }
    }
}
