namespace Agilent.LCDrivers.UID.BusinessObjects
{
    using System;
    using Agilent.DriverBase.DriverBaseBO;
    using BO = Agilent.DriverBase.DriverBaseBO.BusinessObject;
    using Agilent.LCDrivers.LCBaseBO;

    /// <summary>
    /// Analog in source.
    /// </summary>
    public sealed class AnalogInSourceType : ConfigPart, IAnalogInSourceType
    {
        /// <summary>
        /// Holds only the unit text for the analog input. No format or range is applied to it.
        /// </summary>
        private string m_analogInSignalUnit;

        /// <summary>
        /// Creates a new instance of the AnalogInSourceType.
        /// </summary>
        /// <param name="isInfrastructure">If true, represents an 
        /// infrastructure business object.</param>
        /// <param name="root">Parent business object.</param>
        /// <param name="defaultData">Model specific default data 
        /// used to initialize this business object.</param>
        public AnalogInSourceType(bool isInfrastructure
            , LCConfigBaseType root
            , AnalogInSourceType defaultData)
            : base(isInfrastructure, root, defaultData)
        {
        }

        /// <summary>
        /// Provide general analog in signal unit.
        /// </summary>
        public string AnalogInSignalUnit
        {
            get
            {
                return m_analogInSignalUnit;
            }

            set
            {
                if (m_analogInSignalUnit != value)
                {
                    m_analogInSignalUnit = value;
                    OnPropertyChanged("AnalogInSignalUnit");
                }
            }
        }

        #region Overrides

        /// <summary>
        /// Creates an instance of the serializer for this type.
        /// </summary>
        /// <returns>A new serializer</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.AnalogInSourceType();
        }

        /// <summary>
        /// Copy from another business object of same type.
        /// </summary>
        /// <param name="src">Object to be copied from. (source)</param>
        /// <remarks>This method must be completely overridden in order
        /// to assure correct type.
        /// </remarks>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws an InvalidCastException if src is of any other type.
            AnalogInSourceType c = (AnalogInSourceType)src;
            // The value is assigned through the property, so a change event is raised only if the
            // unit actually differs.
            AnalogInSignalUnit = c.AnalogInSignalUnit;
        }

        /// <summary>
        /// Copy properties from serializer object.
        /// </summary>
        /// <param name="serObj">Serializer object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.AnalogInSourceType ser = (Serializer.AnalogInSourceType)serObj;
            // The stored value is read through FromSerString before it is assigned, in the same
            // way as the other string settings.
            AnalogInSignalUnit = BO.FromSerString(ser.AnalogInSignalUnit);
        }

        /// <summary>
        /// Copies properties to the serializer object.
        /// </summary>
        /// <param name="serObj">Serializer object.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.AnalogInSourceType ser
                = (Serializer.AnalogInSourceType)serObj;

            // Written through ToSerString, matching FromSerString on load.
            ser.AnalogInSignalUnit = BO.ToSerString(AnalogInSignalUnit);
        }

        #endregion // Overrides

    }
}
