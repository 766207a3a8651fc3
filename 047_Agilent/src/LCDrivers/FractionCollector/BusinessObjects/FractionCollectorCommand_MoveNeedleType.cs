/*
 * Business-object form of a needle-move command. It holds one needle destination and converts it
 * to and from a generated serializer type whose enum has the same four members.
 * CreateSerializerObject returns the serializer type that the copy overrides cast to. Each
 * override calls its base first, then handles the destination, so shared command fields are copied
 * before this one.
 */
namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using SerializedType = Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorCommand_MoveNeedleType;
    using SerEnum = Agilent.LCDrivers.FractionCollector.Serializer.NeedleDestinationEnum;

    public sealed class FractionCollectorCommand_MoveNeedleType : CommandBaseType, ICommandMoveNeedle
    {
        public FractionCollectorCommand_MoveNeedleType(FractionCollectorConfig configuration) : base(configuration) { }

        /// <summary>
        /// Holds the enum's default (zero) value until a setter, OnCopyFrom or OnCopyFromSerializer
        /// assigns it.
        /// </summary>
        private NeedleDestinationEnum m_needleDestinationField;

        #region Mapper
        /// <summary>
        /// Maps each serializer member to the business member of the same name. Any other value,
        /// such as an integer cast to the enum, throws, so a new destination must be added to both
        /// switches.
        /// </summary>
        private static NeedleDestinationEnum MapNeedleDestination(SerEnum src)
        {
            switch (src)
            {
                case SerEnum.Home: return NeedleDestinationEnum.Home;
                case SerEnum.Uppermost_Position: return NeedleDestinationEnum.Uppermost_Position;
                case SerEnum.Delay_Sensor: return NeedleDestinationEnum.Delay_Sensor;
                case SerEnum.Transport_Position: return NeedleDestinationEnum.Transport_Position;
                default: throw new System.Exception("invalid NeedleDestinationEnum");
            }
        }

        /// <summary>
        /// Reverse of the mapper above, used when writing to the serializer; it rejects values
        /// outside the four members the same way.
        /// </summary>
        private static SerEnum MapNeedleDestination(NeedleDestinationEnum src)
        {
            switch (src)
            {
                case NeedleDestinationEnum.Home: return SerEnum.Home;
                case NeedleDestinationEnum.Uppermost_Position: return SerEnum.Uppermost_Position;
                case NeedleDestinationEnum.Delay_Sensor: return SerEnum.Delay_Sensor;
                case NeedleDestinationEnum.Transport_Position: return SerEnum.Transport_Position;
                default: throw new System.Exception("invalid NeedleDestinationEnum");
            }
        }

        #endregion // Mapper

        #region Public Properties
        /// <summary>
        /// Destination the needle is moved to.
        /// </summary>
        public NeedleDestinationEnum NeedleDestination {
            get {
                return m_needleDestinationField;
            }
            set {
                // PropertyChanged is raised only on a real change, so copying an equal destination
                // stays silent.
                if ((m_needleDestinationField != value))
                {
                    m_needleDestinationField = value;
                    OnPropertyChanged("NeedleDestination");
                }
            }
        }
        #endregion  // Public Properties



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
            // The cast throws InvalidCastException if src is any other business type, so callers
            // must copy between instances of this command only.
            FractionCollectorCommand_MoveNeedleType srcObj = (FractionCollectorCommand_MoveNeedleType)src;  // for convinience as typed access
            NeedleDestination = srcObj.NeedleDestination;
        }
        #endregion  // OnCopyFrom

        #region OnCopyFromSerializer / OnCopyToSerializer
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // A serializer object of another type makes this cast throw before any field of this
            // class is touched.
            SerializedType serTypedObj = (SerializedType)serObj;  // for convinience as typed access

            // The serializer value is mapped to the business enum.
            NeedleDestination = MapNeedleDestination(serTypedObj.NeedleDestination);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            SerializedType serTypedObj = (SerializedType)serObj;  // for convinience as typed access

            // If NeedleDestination holds an undefined value, the mapper throws after the base call
            // has already written the shared fields, leaving the serializer object partly filled.
            serTypedObj.NeedleDestination = MapNeedleDestination(NeedleDestination);
        }
        #endregion  // OnCopyFromSerializer / OnCopyToSerializer

        #endregion // Overrides
    }
}
