/*
 * Each string equals its constant's name. The values must match the status property names exactly,
 * since nothing at compile time links the two, and a rename on either side breaks the match
 * without error.
 */
namespace Agilent.LCDrivers.RapidControl.Pump.IO
{
    /// <summary>
    /// Names of the pump status properties whose changes the action items follow.
    /// </summary>
    internal static class Constants
    {
        public const string ConnectionState = "ConnectionState";
        public const string IsAcquisitionJobExecuting = "IsAcquisitionJobExecuting";
        public const string IsConditioningExecuting = "IsConditioningExecuting";
        public const string PumpPower = "PumpPower";
        public const string PurgeStatus = "PurgeStatus";
        public const string OperationMode = "OperationMode";
        /// <summary>
        /// The Specified names are separate entries from their value properties, so a change to
        /// either one is matched on its own.
        /// </summary>
        public const string CapNanoPurgeStatusSpecified = "CapNanoPurgeStatusSpecified";
        public const string FastCompositionChangeExecuting = "FastCompositionChangeExecuting";
        public const string FastCompositionChangeExecutingSpecified = "FastCompositionChangeExecutingSpecified";
    }
}
