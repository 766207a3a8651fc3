/*
 * A command business object holding one on/off flag for the UV lamp; VwdCommandBO.CreateCommand
 * builds it when the deserialized object is a Serializer.VwdCommand_SwitchUVLampType. The flag
 * moves to and from that serializer type through OnCopyToSerializer and OnCopyFromSerializer, and
 * between two instances through OnCopyFrom. Each override calls the base first, so shared command
 * data is copied before the flag.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.Vwd.Serializer;

namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary>
    /// The command type with the Id SWITCH_UV_LAMP.
    /// </summary>
    sealed public class VwdCommand_SwitchUVLampType : CommandBaseType , ICommand_SwitchUVLamp
    {
        private bool switchOnField;

        /// <summary>
        /// Initializing constructor.
        /// </summary>
        public VwdCommand_SwitchUVLampType(VwdConfig configuration)
            : base(configuration)
        {
        }

        /// <summary>
        /// Property uv lamp
        /// </summary>
        public bool SwitchOn
        {
            get
            {
                return switchOnField;
            }
            set
            {
                // Comparing before assigning means writing the value already held raises no
                // notification; for example, setting true on an instance already holding true
                // changes nothing.
                if ((switchOnField.Equals(value) != true))
                {
                    switchOnField = value;
                    OnPropertyChanged("SwitchOn");
                }
            }
        }

        /// <summary>
        /// <see cref="DriverBaseBO.CommandBaseType.CreateSerializerObject"/>.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.VwdCommand_SwitchUVLampType();
        }

        /// <summary>
        /// <see cref="DriverBaseBO.CommandBaseType.OnCopyFrom"/>.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast requires src to be this same command type; any other type throws
            // InvalidCastException.
            this.SwitchOn = ((VwdCommand_SwitchUVLampType)src).SwitchOn;
        }

        /// <summary>
        /// <see cref="DriverBaseBO.CommandBaseType.OnCopyFromSerializer"/>.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // Assigning through the property, not the field, raises the SwitchOn change
            // notification whenever the serialized flag differs from the current one.
            SwitchOn = ((Serializer.VwdCommand_SwitchUVLampType)serObj).SwitchOn;
        }

        /// <summary>
        /// <see cref="DriverBaseBO.CommandBaseType.OnCopyToSerializer"/>.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.VwdCommand_SwitchUVLampType)serObj).SwitchOn = SwitchOn;
        }
    }
}
