/*
 * Represents the valve command that steps to the next position. It carries no data of its own and
 * only supplies the serializer object that matches it.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Valve.Serializer;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{

    #region ValveCommand_NextPosition
    public sealed class ValveCommand_NextPositionType : CommandBaseType, ICommandNextPositionType
    {
        #region Construction

        public ValveCommand_NextPositionType(ValveConfig configuration) : base(configuration)
        { }

        #endregion

        #region Serialization

        protected override Object CreateSerializerObject()
        {
            return new Serializer.ValveCommand_NextPositionType();
        }
        #endregion
    }
    #endregion
}//namespace
