/*
 * Holds the target state of a pump switch command, one of On, Off or Standby, and copies it
 * between business instances and Serializer.PumpCommand_SwitchType. Two static MapSwitchType
 * overloads translate the state by name in each direction and reject any value without a case.
 * CreateSerializerObject supplies the empty serializer object, and each copy hook calls its base
 * before handling State.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Switch pump selected by Id
    /// </summary>
    public sealed class PumpCommand_SwitchType : CommandBaseType, ICommandSwitchType
    {
        #region Ctor ------------------------------
        public PumpCommand_SwitchType(PumpConfig configuration)
            : base(configuration)
        {
        }
        #endregion

        #region Properties ------------------------
        /// <summary>
        /// Explicitly Off, so a new command reads Off whatever the enum's numbering, and copying an
        /// Off source raises no State event.
        /// </summary>
        private PumpSwitchType stateField = PumpSwitchType.Off;

        public PumpSwitchType State
        {
            get
            {
                return this.stateField;
            }
            set
            {
                if (this.stateField != value)
                {
                    this.stateField = value;
                    this.OnPropertyChanged("State");
                }
            }
        }
        #endregion

        #region Methods ---------------------------
        /// <summary>
        /// Handles the three states On, Off and Standby by name, and any other serializer value
        /// throws ArgumentException with the value in the message.
        /// </summary>
        static PumpSwitchType MapSwitchType(Serializer.PumpSwitchType src)
        {
            switch (src)
            {
                case Serializer.PumpSwitchType.On:
                    return PumpSwitchType.On;
                case Serializer.PumpSwitchType.Off:
                    return PumpSwitchType.Off;
                case Serializer.PumpSwitchType.Standby:
                    return PumpSwitchType.Standby;
            }
            throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
        }

        /// <summary>
        /// Business-to-serializer counterpart, selected by argument type and used by
        /// OnCopyToSerializer.
        /// </summary>
        static Serializer.PumpSwitchType MapSwitchType(PumpSwitchType src)
        {
            switch (src)
            {
                case PumpSwitchType.On:
                    return Serializer.PumpSwitchType.On;
                case PumpSwitchType.Off:
                    return Serializer.PumpSwitchType.Off;
                case PumpSwitchType.Standby:
                    return Serializer.PumpSwitchType.Standby;
            }
            throw new ArgumentException(string.Format("Enum value {0} not supported", src.ToString()));
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.PumpCommand_SwitchType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException for any other command type, after the base copy
            // has run.
            PumpCommand_SwitchType param = (PumpCommand_SwitchType)src;
            this.State = param.State;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.PumpCommand_SwitchType param = (Serializer.PumpCommand_SwitchType)serObj;
            // The serializer state is mapped before FromSerEnum sees it, so an unmapped value
            // throws and State keeps its old value.
            this.State = FromSerEnum<PumpSwitchType>(MapSwitchType(param.State));
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.PumpCommand_SwitchType param = (Serializer.PumpCommand_SwitchType)serObj;
            // An unmapped business state throws here and leaves the serializer's State unwritten.
            param.State = MapSwitchType(this.State);
        }
        #endregion
    }
}
