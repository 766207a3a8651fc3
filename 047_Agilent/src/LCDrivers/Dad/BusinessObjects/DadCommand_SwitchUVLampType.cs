/*
 * A UV-lamp switch command that carries a single SwitchOn flag and keeps it in step with its
 * serializer counterpart. OnCopyFrom copies the flag from another instance, OnCopyFromSerializer
 * reads it from a serializer object, and OnCopyToSerializer writes it back. Each of these first
 * lets the base class copy its own members.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dad.BusinessObjects
{
    public sealed class DadCommand_SwitchUVLampType : CommandBaseType, ICommandSwitchUVLamp
    {
        public DadCommand_SwitchUVLampType(DadConfig configuration)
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
                // Change notification fires only when the value really differs, so copying an
                // equal value raises no event.
                if ((this.switchOnField != value))
                {
                    this.switchOnField = value;
                    this.OnPropertyChanged("SwitchOn");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Dad.Serializer.DadCommand_SwitchUVLampType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast requires src to be this same type; any other business object throws
            // InvalidCastException.
            this.SwitchOn = ((DadCommand_SwitchUVLampType)(src)).SwitchOn;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The serializer value goes through FromSerBool before reaching the setter, so change
            // notification still applies.
            this.SwitchOn = BusinessObject.FromSerBool(((Agilent.LCDrivers.Dad.Serializer.DadCommand_SwitchUVLampType)(serObj)).SwitchOn);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Agilent.LCDrivers.Dad.Serializer.DadCommand_SwitchUVLampType)(serObj)).SwitchOn = this.SwitchOn;
        }
    }
}
