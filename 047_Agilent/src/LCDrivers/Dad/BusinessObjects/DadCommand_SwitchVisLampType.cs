/*
 * A visible-lamp switch command built the same way as the UV-lamp one. A single SwitchOn flag is
 * copied between instances and to and from the serializer-side DadCommand_SwitchVisLampType. Each
 * copy step first runs the base class step.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    public sealed class DadCommand_SwitchVisLampType : CommandBaseType, ICommandSwitchVisLamp
    {
        public DadCommand_SwitchVisLampType(DadConfig configuration)
            : base(configuration)
        {
        }
        private bool switchOnField;
        public bool SwitchOn
        {
            get
            {
                return this.switchOnField;
            }
            set
            {
                // The flag is assigned, and OnPropertyChanged raised, only when the new value
                // differs from the stored one.
                if ((this.switchOnField != value))
                {
                    this.switchOnField = value;
                    this.OnPropertyChanged("SwitchOn");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Dad.Serializer.DadCommand_SwitchVisLampType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // src must be a DadCommand_SwitchVisLampType; the cast throws for any other business
            // object.
            this.SwitchOn = ((DadCommand_SwitchVisLampType)(src)).SwitchOn;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            this.SwitchOn = BusinessObject.FromSerBool(((Agilent.LCDrivers.Dad.Serializer.DadCommand_SwitchVisLampType)(serObj)).SwitchOn);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Agilent.LCDrivers.Dad.Serializer.DadCommand_SwitchVisLampType)(serObj)).SwitchOn = this.SwitchOn;
        }
    }
}
