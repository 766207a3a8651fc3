namespace Agilent.LCDrivers.Dad.BusinessObjects {
    using Agilent.DriverBase.DriverBaseBO;
    using System.Xml.Serialization;

    using LCBaseBO;

    /// <summary>
    /// DadCommand_SwitchVisLampType is a business object that must be serializable but is not derived
    /// from BusinessObject directly and therefore could not be derived from LCCommandPart accordingly.
    /// This class resolves this by implementing all necessary things
    /// derived from LCCommandPart to make this serializable business object a valid
    /// command part.
    /// </summary>
    public sealed class DadCommand_SwitchVisLampType : DriverBase.DriverBaseBO.CommandBaseType, ICommandSwitchVisLamp {
        /// <summary>
        /// Backing field for SwitchOn
        /// </summary>
        private bool switchOnField;

        /// <summary>
        /// Constructor for the Command object
        /// </summary>
        /// <param name="config">Configuration associated with this Command instance.</param>
        public DadCommand_SwitchVisLampType(DadConfig configuration) : base(configuration) {}
        
        /// <summary>
        /// Switches the Visible lamp.
        /// </summary>
        public bool SwitchOn {
            get {
                return this.switchOnField;
            }
            set {
                // The value is assigned and an event raised only when it actually changes, so
                // setting the same value again notifies no listeners.
                if (this.switchOnField != value) {
                    this.switchOnField = value;
                    this.OnPropertyChanged("SwitchOn");
                }
            }
        }

        /// <summary>
        /// Create the serializer object that serializes this business object.
        /// </summary>
        /// <returns>serializer object this business object can be serialized with</returns>
        protected override object CreateSerializerObject() {
            // no need to do any unit conversion

            return new LCDrivers.Dad.Serializer.DadCommand_SwitchVisLampType();
        }

        /// <summary>
        /// copy all given elements over from the given object
        /// </summary>
        /// <param name="src">source object to copy values from</param>
        protected override void OnCopyFrom(DriverBase.DriverBaseBO.IBusinessObject src) {
            base.OnCopyFrom(src);

            // The cast throws if src is not the same command type; callers must copy only between
            // matching command objects.
            DadCommand_SwitchVisLampType srcobj = (DadCommand_SwitchVisLampType)src;
            this.SwitchOn = srcobj.SwitchOn;
        }

        /// <summary>
        /// Initialize this business object from the serializer object.
        /// Just copy all values from the serializer object
        /// </summary>
        /// <param name="serObj">serializer object this business object needs to be initialized from</param>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);

            LCDrivers.Dad.Serializer.DadCommand_SwitchVisLampType ser = (LCDrivers.Dad.Serializer.DadCommand_SwitchVisLampType)serObj;
            // The serialized bool is converted through FromSerBool, so the conversion rules of the
            // base layer apply to read values.
            this.SwitchOn = BusinessObject.FromSerBool(ser.SwitchOn);
        }

        /// <summary>
        /// Copy all values from this business objec to the serialized object
        /// </summary>
        /// <param name="serObj">serializer object the values need to be copied in</param>
        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);

            LCDrivers.Dad.Serializer.DadCommand_SwitchVisLampType ser = (LCDrivers.Dad.Serializer.DadCommand_SwitchVisLampType)serObj;
            // Writing back needs no conversion, because the serializer field takes the bool
            // directly.
            ser.SwitchOn = this.SwitchOn;
        }
    }
}
