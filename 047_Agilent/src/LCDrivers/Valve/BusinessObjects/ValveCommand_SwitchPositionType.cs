/*
 * Holds a valve switch command with a target position and keeps it in step with its serializer
 * counterpart. Business-object copies, serializer reads and serializer writes each let the base
 * class move shared state first, then handle Position.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Valve.Serializer;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{

    #region ValveCommand_SwitchPosition
    public sealed class ValveCommand_SwitchPositionType : CommandBaseType, ICommandSwitchPositionType
    {
        private int positionField;
        #region Construction

        public ValveCommand_SwitchPositionType(ValveConfig configuration) : base(configuration)
        { }

        #endregion

        #region Properties

        public Int32 Position
        {
            get { return positionField; }
            set
            {
                // Setting the same value again raises no Position change notification.
                if (positionField != value)
                {
                    positionField = value;
                    OnPropertyChanged("Position");
                }
            }
        }
        #endregion
        #region Serialization

        protected override Object CreateSerializerObject()
        {
            return new Serializer.ValveCommand_SwitchPositionType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is not this command type.
            ValveCommand_SwitchPositionType cast = (ValveCommand_SwitchPositionType) src;
            Position = cast.Position;
        }

        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.ValveCommand_SwitchPositionType cast = (Serializer.ValveCommand_SwitchPositionType)serObj;
            // Runs after the base copy, so inherited fields are already set when Position is
            // assigned and its change notification fires.
            Position = FromSerInt(cast.Position);
        }

        protected override void OnCopyToSerializer(Object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.ValveCommand_SwitchPositionType cast = (Serializer.ValveCommand_SwitchPositionType)serObj;
            cast.Position = Position;
        }
        #endregion
    }
    #endregion
}//namespace
