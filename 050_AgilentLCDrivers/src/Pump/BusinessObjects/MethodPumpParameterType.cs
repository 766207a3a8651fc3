/*
 * Pump parameter part. Beyond forwarding its constructor arguments to the base, it supplies the
 * helper the base uses for displaying pressure values.
 */
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class MethodPumpParameterType : MethodPumpParameterTypeBase
    {
        #region Constructors

        /// <summary>
        /// Builds a parameter part of the given data type.
        /// </summary>
        public MethodPumpParameterType(PumpMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Builds a parameter part from its four bound instances.
        /// </summary>
        public MethodPumpParameterType(PumpMethod root, MethodPumpParameterType lower,
                  MethodPumpParameterType upper, MethodPumpParameterType fullDefault,
                  MethodPumpParameterType defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
        }

        #endregion Constructors
        /// <summary>
        /// Creates a new PressureValueHelperBar on each call, bound to the root configuration, this
        /// part and the string "Pressure".
        /// </summary>
        protected override DisplayValueHelper OnGetPressureDisplayValueHelper()
        {
            return new PressureValueHelperBar(Root.Configuration, this, "Pressure");
        }
    }
}
