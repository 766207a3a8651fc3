/*
 * Carries a valve's identification and capability values as a status part: id, serial number, port
 * count, position count and maximum pressure. Each setter raises PropertyChanged only when the
 * value differs from the stored one. The three copy overrides move the five values from another
 * LCValveTagInfo, from an LCValveTagInfoType serializer object, or back into one. Each override
 * calls its base version first. Strings pass through the inherited FromSerString and ToSerString
 * helpers, while the numeric values are copied as they are.
 */
using Agilent.DriverBase.DriverBaseBO;

using LCValveTagInfoType=Agilent.LCDrivers.LCBaseBO.Serializer.LCValveTagInfoType;

namespace Agilent.LCDrivers.LCBaseBO
{
    public sealed class LCValveTagInfo : StatusPart, ILCValveTagInfo
    {
        private string m_id;
        private string m_serialNumber;
        private int m_numberOfPorts;
        private int m_numberOfPositions;
        private double m_maximumPressure;

        public LCValveTagInfo(LCStatusBaseType root)
            : base(root)
        {
        }

        /// <summary>
        /// Passes defaultData on to the StatusPart base together with the root status object.
        /// </summary>
        public LCValveTagInfo(LCStatusBaseType root, LCValveTagInfo defaultData)
            : base(root, defaultData)
        { }

        public string Id
        {
            get { return m_id; }
            set
            {
                // Strings compare by value here, so setting an equal id from another source raises
                // no notification.
                if (m_id != value)
                {
                    m_id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        public string SerialNumber 
        {
            get { return m_serialNumber; }
            set
            {
                if (m_serialNumber != value)
                {
                    m_serialNumber = value;
                    OnPropertyChanged("SerialNumber");
                }
            }
        }

        public int NumberOfPorts
        {
            get { return m_numberOfPorts; }
            set
            {
                if (m_numberOfPorts != value)
                {
                    m_numberOfPorts = value;
                    OnPropertyChanged("NumberOfPorts");
                }
            }
        }

        public int NumberOfPositions
        {
            get { return m_numberOfPositions; }
            set
            {
                if (m_numberOfPositions != value)
                {
                    m_numberOfPositions = value;
                    OnPropertyChanged("NumberOfPositions");
                }
            }
        }

        public double MaximumPressure
        {
            get { return m_maximumPressure; }
            set
            {
                // With double, NaN never equals NaN, so assigning NaN when NaN is already stored
                // still reassigns the field and raises the event.
                if (m_maximumPressure != value)
                {
                    m_maximumPressure = value;
                    OnPropertyChanged("MaximumPressure");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new LCValveTagInfoType();
        }


        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Casting once up front means a src of any other type fails with InvalidCastException
            // before any property is changed.
            LCValveTagInfo srcValveInfo = (LCValveTagInfo)src;

            Id = srcValveInfo.Id;
            SerialNumber = srcValveInfo.SerialNumber;
            NumberOfPorts = srcValveInfo.NumberOfPorts;
            NumberOfPositions = srcValveInfo.NumberOfPositions;
            MaximumPressure = srcValveInfo.MaximumPressure;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            LCValveTagInfoType srcValveInfo = (LCValveTagInfoType) serObj;

            // Only the string fields are converted by FromSerString; the integer and double values
            // are taken straight from the serializer object.
            Id = FromSerString(srcValveInfo.Id);
            SerialNumber = FromSerString(srcValveInfo.SerialNumber);
            NumberOfPorts = srcValveInfo.NumberOfPorts;
            NumberOfPositions = srcValveInfo.NumberOfPositions;
            MaximumPressure = srcValveInfo.MaximumPressure;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            // serObj must be an LCValveTagInfoType, normally the object built by
            // CreateSerializerObject above; any other type throws at this cast.
            LCValveTagInfoType typedSerObj = (LCValveTagInfoType) serObj;
            // ToSerString mirrors the FromSerString conversion used when reading, so the string
            // fields share one serializer representation in both directions.
            typedSerObj.Id = ToSerString(Id);
            typedSerObj.SerialNumber = ToSerString(SerialNumber);
            typedSerObj.NumberOfPorts = NumberOfPorts;
            typedSerObj.NumberOfPositions = NumberOfPositions;
            typedSerObj.MaximumPressure = MaximumPressure;
        }
    }
}
