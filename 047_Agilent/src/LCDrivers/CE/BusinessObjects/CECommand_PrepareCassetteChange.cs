/*
 * Defines a prepare-cassette-change command holding no fields of its own. It forwards the
 * configuration to CommandBaseType and supplies the matching serializer object; any other behavior
 * is inherited from that base.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCSystem.Emulation.Foundation;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Command class for CE_PrepareCassetteChange
    /// </summary>
    public sealed class CECommand_PrepareCassetteChange : CommandBaseType, ICommandPrepareCassetteChange
    {
        public CECommand_PrepareCassetteChange( CEConfig configuration )
            : base( configuration )
        { }

        /// <summary>
        /// Override CreateSerializerObject
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new LCDrivers.CE.Serializer.CECommand_PrepareCassetteChange();
        }
    }
}
