/*
 * Defines a prepare-bottle-change command with no parameters of its own. The constructor forwards
 * the configuration, and CreateSerializerObject names the serializer type; any copying or
 * validation comes from CommandBaseType.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCSystem.Emulation.Foundation;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Command class for CE_PrepareBottleChange
    /// </summary>
    public sealed class CECommand_PrepareBottleChange : CommandBaseType, ICommandPrepareBottleChange
    {
        public CECommand_PrepareBottleChange( CEConfig configuration )
            : base( configuration )
        { }

        /// <summary>
        /// Override CreateSerializerObject
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new LCDrivers.CE.Serializer.CECommand_PrepareBottleChange();
        }
    }
}
