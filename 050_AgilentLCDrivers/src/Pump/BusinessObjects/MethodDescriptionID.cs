/*
 * Pump-specific description ID part. It only forwards its PumpMethod root and either a data type
 * or four bound instances to the base.
 */
using Agilent.LCDrivers.ISETBase.BusinessObjects;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class MethodDescriptionID : MethodDescriptionIDBase
    {
        #region Constructors

        /// <summary>
        /// Builds an ID part of the given data type.
        /// </summary>
        public MethodDescriptionID(PumpMethod root, MethodPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Builds an ID part from lower, upper, full-default and default instances.
        /// </summary>
        public MethodDescriptionID(PumpMethod root, MethodDescriptionID lower,
                                    MethodDescriptionID upper, MethodDescriptionID fullDefault,
                                    MethodDescriptionID defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
        }

        #endregion Constructors

    }// MethodDescriptionID
}
