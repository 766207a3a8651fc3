/*
 * Business-object form of a command that switches illumination on or off. Its single bool is
 * copied between instances and to and from a generated serializer type. CreateSerializerObject
 * returns the type the copy overrides cast to, and each override runs its base first before
 * handling SwitchOn.
 */
namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using SerializedType = Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorCommand_SwitchIlluminationType;


    public sealed class FractionCollectorCommand_SwitchIlluminationType : CommandBaseType, ICommandSwitchIllumination
    {
        /// <summary>
        /// Constructor of the class.
        /// </summary>
        /// <param name="configuration">FractionCollectorConfig object.</param>
        public FractionCollectorCommand_SwitchIlluminationType(FractionCollectorConfig configuration) : base(configuration) { }

        /// <summary>
        /// Starts false, so a new command means off until SwitchOn is set or copied in.
        /// </summary>
        private bool m_switchOnField;

        /// <summary>
        /// Switch  illumination on (true) or off (false)
        /// </summary>
        /// <remarks>
        /// Possible values: true, false.<br />
        /// </remarks>
        public bool SwitchOn
        {
            get
            {
                return m_switchOnField;
            }
            set
            {
                // The guard keeps PropertyChanged from firing when the same value is assigned
                // again, for example during a copy of an equal command.
                if ((m_switchOnField != value))
                {
                    m_switchOnField = value;
                    OnPropertyChanged("SwitchOn");
                }
            }
        }

        #region Overrides
        #region CreateSerializerObject
        protected override object CreateSerializerObject()
        {
            // Instantiate the serializer object
            return new SerializedType();
        }
        #endregion  // CreateSerializerObject

        #region OnCopyFrom
        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // A source of any other business type makes this cast throw, so copies must come from
            // the same command type.
            FractionCollectorCommand_SwitchIlluminationType srcObj = (FractionCollectorCommand_SwitchIlluminationType)src;  // for convinience as typed access
            SwitchOn = srcObj.SwitchOn;
        }
        #endregion  // OnCopyFrom

        #region OnCopyFromSerializer / OnCopyToSerializer
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            SerializedType serTypedObj = (SerializedType)serObj;  // for convinience as typed access

            // On the way in, the serialized value passes through the inherited FromSerBool
            // conversion. On the way out, the bool is assigned directly.
            SwitchOn = FromSerBool(serTypedObj.SwitchOn);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            // A serializer object of another type throws here, after the base fields have already
            // been written.
            SerializedType serTypedObj = (SerializedType)serObj;  // for convinience as typed access

            serTypedObj.SwitchOn = SwitchOn;
        }
        #endregion  // OnCopyFromSerializer / OnCopyToSerializer

        #endregion // Overrides
    }
}
