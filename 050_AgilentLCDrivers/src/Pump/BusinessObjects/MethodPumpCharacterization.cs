/*
 * Pump characterization part that only forwards a PumpMethod root, plus either a data type or four
 * bound instances, to the base.
 */
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class MethodPumpCharacterization : MethodPumpCharacterizationBase
    {
        #region Constructors

        /// <summary>
        /// Builds a characterization of the given data type.
        /// </summary>
        public MethodPumpCharacterization(PumpMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Builds a characterization from its four bound instances.
        /// </summary>
        public MethodPumpCharacterization(PumpMethod root, MethodPumpCharacterization lower,
                MethodPumpCharacterization upper, MethodPumpCharacterization fullDefault,
                MethodPumpCharacterization defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
        }

        #endregion Constructors
    }
}
