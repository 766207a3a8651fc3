/*
 * Models a command that switches the thermostat on or off through a single SwitchOn flag. The
 * three copy overrides each call the base version first. They then move SwitchOn either from
 * another business object, from a serializer object, or to a serializer object.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using SER = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    public sealed class FractionCollectorCommand_SwitchThermostatType : CommandBaseType, ICommandSwitchThermostat
    {
        /// <summary>
        /// This field is not set in the constructor, so it starts at the bool default, false (off).
        /// </summary>
        private bool m_switchOnField;
        
        public FractionCollectorCommand_SwitchThermostatType(FractionCollectorConfig configuration)
            : base(configuration)
        {
        }
        
        public bool SwitchOn {
            get { return m_switchOnField; }
            set {
                // PropertyChanged is raised only when the value actually changes, so copying an
                // equal value raises no event.
                if ((m_switchOnField != value)) {
                    m_switchOnField = value;
                    this.OnPropertyChanged("SwitchOn");
                }
            }
        }
        
        protected override Object CreateSerializerObject()
        {
            return new SER.FractionCollectorCommand_SwitchThermostatType();
        }
        
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is not this command type.
            this.SwitchOn = ((FractionCollectorCommand_SwitchThermostatType)src).SwitchOn;
        }
        
        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            this.SwitchOn = ((SER.FractionCollectorCommand_SwitchThermostatType)serObj).SwitchOn;
        }
        
        /// <summary>
        /// serObj must be the serializer type that CreateSerializerObject returns, or the cast
        /// below throws.
        /// </summary>
        protected override void OnCopyToSerializer(Object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((SER.FractionCollectorCommand_SwitchThermostatType)serObj).SwitchOn = this.SwitchOn;
        }
    }
}
