/*
 * Defines a finalize-bottle-change command with no parameters of its own. It hands the
 * configuration to its base and supplies the matching serializer type; any copying or validation
 * comes from CommandBaseType.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCSystem.Emulation.Foundation;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Command class for CE_FinalizeBottleChange
    /// </summary>
    public sealed class CECommand_FinalizeBottleChange : CommandBaseType, ICommandFinalizeBottleChange
    {
        public CECommand_FinalizeBottleChange( CEConfig configuration )
            : base( configuration )
        { }

        /// <summary>
        /// Override CreateSerializerObject
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new LCDrivers.CE.Serializer.CECommand_FinalizeBottleChange();
        }
    }
}
