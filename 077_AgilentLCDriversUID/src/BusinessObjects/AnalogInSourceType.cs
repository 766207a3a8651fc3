using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects.Resources;
using Agilent.LCDrivers.UID.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.UID.BusinessObjects
{
    /// <summary> Class for a incoming analog signal, which is available in
    /// UV detector
    /// </summary>
    public sealed class AnalogInSourceType : ConfigPart, IAnalogInSourceType
    {
        #region constructors

        /// <summary>
        /// public constructor for the class
        /// </summary>
        /// <param name="isInfrastructure"></param>
        /// <param name="root">
        /// reference to the root accessor class
        /// </param>
        /// <param name="defaultData">Reference to an instance of this class
        /// containing the default values.
        /// </param>
        public AnalogInSourceType(
            bool isInfrastructure, LCConfigBaseType root, AnalogInSourceType defaultData
            )
            : base(isInfrastructure, root, defaultData)
        {
        }

        #endregion

        #region AnalogInSignalUnit

        /// <summary>
        /// public property for getting and setting the unit of the
        /// connected analog in use case.
        /// <c>AnalogInSignalUnit</c>.
        /// </summary>
        public string AnalogInSignalUnit
        {
            get { return m_analogInSignalUnit; }
            set
            {
                // The unit is only stored, with a change notification. No other property on this
                // type depends on it.
                if (m_analogInSignalUnit != value)
                {
                    m_analogInSignalUnit = value;
                    OnPropertyChanged("AnalogInSignalUnit");
                }
            }
        }


        #endregion

        #region common

        /// <summary>
        /// Overridden implementation of the
        /// <see cref="ConfigPart.CreateSerializerObject()"/> method.
        /// </summary>
        /// <returns>
        /// New instance of the serializer type for this business object 
        /// </returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.UID.Serializer.AnalogInSourceType();
        }


        /// <summary>
        /// Copies the business object attributes from another business
        /// object to this business object
        /// </summary>
        /// <param name="src">
        /// Source of the values to be copied
        /// </param>
        /// Overwrites the default implementation.
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            AnalogInSourceType otherObject = (AnalogInSourceType)src;

            // Assigning through the property means a copy raises a change event only when the unit
            // really differs.
            AnalogInSignalUnit = otherObject.AnalogInSignalUnit;

        }


        /// <summary>
        /// Overridden implementation of the
        /// <see cref="ConfigPart.OnCopyFromSerializer()"/> method.
        /// </summary>
        /// <param name="serObj">serializer object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.UID.Serializer.AnalogInSourceType s =
                (Agilent.LCDrivers.UID.Serializer.AnalogInSourceType)serObj;

            // FromSerString maps the serializer value to the business value before it is assigned,
            // and ToSerString is its counterpart on save.
            AnalogInSignalUnit = FromSerString(s.AnalogInSignalUnit);
        }


        /// <summary>
        /// Overridden implementation of the
        /// <see cref="ConfigPart.OnCopyToSerializer()"/> method.
        /// </summary>
        /// <param name="serObj">serializer object</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.UID.Serializer.AnalogInSourceType s =
                (Agilent.LCDrivers.UID.Serializer.AnalogInSourceType)serObj;

            s.AnalogInSignalUnit = ToSerString(AnalogInSignalUnit);
        }


        #endregion

        #region private fields

        private string m_analogInSignalUnit;

        #endregion
    }
}
