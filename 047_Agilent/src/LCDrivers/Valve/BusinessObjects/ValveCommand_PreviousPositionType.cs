/*
 * Represents the valve command that steps back to the previous position. Like the next-position
 * command, it has no fields of its own and only creates its matching serializer object.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Valve.Serializer;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{

    #region ValveCommand_PreviousPosition
    public sealed class ValveCommand_PreviousPositionType : CommandBaseType, ICommandPreviousPositionType
    {
        #region Construction

        public ValveCommand_PreviousPositionType(ValveConfig configuration) : base(configuration) 
        { }

        #endregion

        #region Serialization
        protected override Object CreateSerializerObject()
        {
            return new Serializer.ValveCommand_PreviousPositionType();
        }
        #endregion
    }
    #endregion
}//namespace
