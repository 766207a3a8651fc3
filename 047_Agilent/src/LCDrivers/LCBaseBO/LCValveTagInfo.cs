/*
 * Describes a valve's identity and hardware limits (an id, a serial number, port and position
 * counts and a maximum pressure) as one part of an LC status tree. Each value sits behind a
 * property that stores it and calls OnPropertyChanged only when the new value differs from the
 * current one. Values are copied in either from another LCValveTagInfo or from the
 * LCValveTagInfoType serializer object, and written back out to that serializer object. In each
 * direction the base class copy runs first. The two strings pass through BusinessObject's
 * FromSerString and ToSerString, while the counts and the pressure are copied unchanged.
 */
using System;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    public sealed class LCValveTagInfo : StatusPart,
    ILCValveTagInfo
    {
        #region MemberFields :

        private string m_id;

        private string m_serialNumber;

        /// <summary>
        /// No range check is applied, so any Int32, including zero or a negative number, is
        /// accepted from the setter or from a serializer copy.
        /// </summary>
        private int m_numberOfPorts;

        private int m_numberOfPositions;

        /// <summary>
        /// Moves unchanged between the serializer object and this class, with no unit conversion
        /// done here.
        /// </summary>
        private double m_maximumPressure;

        #endregion MemberFields


        public LCValveTagInfo(LCStatusBaseType root)
            : base(root) { }

        public LCValveTagInfo(LCStatusBaseType root, LCValveTagInfo defaultData)
            : base(root, defaultData) { }

        #region Properties :

        public String Id
        {
            get
            {
                return m_id;
            }
            set
            {
                // String comparison is by value, so assigning an equal string during a copy raises
                // no Id notification, while going from null to an empty string does count as a
                // change.
                if (m_id != value)
                {
                    m_id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        public String SerialNumber
        {
            get
            {
                return m_serialNumber;
            }
            set
            {
                if (m_serialNumber != value)
                {
                    m_serialNumber = value;
                    OnPropertyChanged("SerialNumber");
                }
            }
        }

        public Int32 NumberOfPorts
        {
            get
            {
                return m_numberOfPorts;
            }
            set
            {
                if (m_numberOfPorts != value)
                {
                    m_numberOfPorts = value;
                    OnPropertyChanged("NumberOfPorts");
                }
            }
        }

        public Int32 NumberOfPositions
        {
            get
            {
                return m_numberOfPositions;
            }
            set
            {
                if (m_numberOfPositions != value)
                {
                    m_numberOfPositions = value;
                    OnPropertyChanged("NumberOfPositions");
                }
            }
        }

        public Double MaximumPressure
        {
            get
            {
                return m_maximumPressure;
            }
            set
            {
                if (m_maximumPressure != value)
                {
                    m_maximumPressure = value;
                    OnPropertyChanged("MaximumPressure");
                }
            }
        }

        #endregion Properties

        #region Methods :

        protected override object CreateSerializerObject()
        {
            return new LCValveTagInfoType(); 
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // Cast once and reused; a source of another type throws InvalidCastException before
            // any of this class's values are copied.
            LCValveTagInfo mySrc = (LCValveTagInfo) src;
            this.Id = mySrc.Id;
            this.SerialNumber = mySrc.SerialNumber;
            this.NumberOfPorts = mySrc.NumberOfPorts;
            this.NumberOfPositions = mySrc.NumberOfPositions;
            this.MaximumPressure = mySrc.MaximumPressure;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // serObj must be the LCValveTagInfoType kind that CreateSerializerObject produces; any
            // other object makes the cast throw.
            LCValveTagInfoType serializationObject = (LCValveTagInfoType) serObj;
            this.Id = BusinessObject.FromSerString(serializationObject.Id);
            this.SerialNumber = BusinessObject.FromSerString(serializationObject.SerialNumber);
            this.NumberOfPorts = serializationObject.NumberOfPorts;
            this.NumberOfPositions = serializationObject.NumberOfPositions;
            this.MaximumPressure = serializationObject.MaximumPressure;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            LCValveTagInfoType serializationObject = (LCValveTagInfoType) serObj;
            // Strings are converted with ToSerString, the counterpart of the FromSerString calls
            // used when reading, while the numeric fields need no conversion.
            serializationObject.Id = BusinessObject.ToSerString(this.Id);
            serializationObject.SerialNumber = BusinessObject.ToSerString(this.SerialNumber);
            serializationObject.NumberOfPorts = this.NumberOfPorts;
            serializationObject.NumberOfPositions = this.NumberOfPositions;
            serializationObject.MaximumPressure = this.MaximumPressure;
        }

        #endregion Methods
  }
}
