using System;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Interface for the command BO of the sequence tag 'PRIME_PUMP'.
    /// </summary>
    /// <remarks>
    /// This command might be one of the prerun commands of a sampler or auxiliary sequence tag.
    /// <para>Its discrete representation contains information about...</para>
    /// <list type="bullet">
    /// <item><description>Flush duration time.</description></item>
    /// </list>
    /// </remarks>
    public interface ICommandPrimePump : ICommand
    {
        /// <summary>
        /// Gets or sets the flush duration time.
        /// </summary>
        Int32 FlushDuration
        {
            // This is an integer duration, so fractional times cannot be expressed. No unit is
            // defined here.
            get;
            set;
        }
    }
}
