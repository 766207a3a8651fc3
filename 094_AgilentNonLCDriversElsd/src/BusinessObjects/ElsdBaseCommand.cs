/*
 * Defines two device command business objects, each paired with a serializer class of the same
 * name. Autozero carries no data. The gas-valve command carries one on/off flag and copies it from
 * another business object, from a serializer object and into a serializer object, calling the base
 * class first each time.
 */
using Agilent.DriverBase.DriverBaseBO;
using System.Resources;
using Agilent.NonLCDrivers.Elsd.Serializer;

namespace Agilent.NonLCDrivers.Elsd.BusinessObjects
{
    /// <summary> Command ExecuteAutozero</summary>
    public sealed class ElsdCommand_ExecuteAutozeroType : CommandBaseType
    {
        public ElsdCommand_ExecuteAutozeroType(ElsdConfig configuration)
            : base(configuration)
        {
        }

        /// <summary>
        /// Autozero has no fields, so naming its serializer object is the only thing it adds; every
        /// call returns a new instance.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ElsdCommand_ExecuteAutozeroType();
        }
    }

    /// <summary> Command SwitchGasValve</summary>
    public sealed class ElsdCommand_SwitchGasValveType : CommandBaseType, ICommandSwitchGasValve
    {
        private bool switchOnField;

        public ElsdCommand_SwitchGasValveType(ElsdConfig configuration)
            : base(configuration)
        {
        }

        /// <summary> True = On</summary>
        public bool SwitchOn
        {
            get
            {
                return this.switchOnField;
            }
            set
            {
                // The notice fires only on a real change, so setting SwitchOn to true twice raises
                // "SwitchOn" once.
                if ((this.switchOnField != value))
                {
                    this.switchOnField = value;
                    this.OnPropertyChanged("SwitchOn");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.ElsdCommand_SwitchGasValveType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is any other command type.
            ElsdCommand_SwitchGasValveType boObject = ((ElsdCommand_SwitchGasValveType)(src));
            this.SwitchOn = boObject.SwitchOn;

        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.ElsdCommand_SwitchGasValveType serObject = ((Serializer.ElsdCommand_SwitchGasValveType)(serObj));
            // The incoming value goes through BusinessObject.FromSerBool, while OnCopyToSerializer
            // writes the bool back directly.
            this.SwitchOn = BusinessObject.FromSerBool(serObject.SwitchOn);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ElsdCommand_SwitchGasValveType serObject = ((Serializer.ElsdCommand_SwitchGasValveType)(serObj));
            serObject.SwitchOn = this.SwitchOn;
        }
    } // of class ElsdCommand_SwitchGasValveType
} // of namespace
