/*
 * Holds the properties of one diagnostic trace (raw data channel, name, Y axis multiplier and
 * sample interval) as a business object with change notification. The three copy overrides move
 * all four values between instances, or to and from Serializer.AutoConfigDiagTraceProperty. Each
 * override first calls the base, so inherited state is copied before these fields.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    public sealed class AutoConfigDiagTraceProperty : BusinessObject, IDiagTraceProperty
    {
        #region Private Fields
        private int m_rawdataChannel;
        private string m_traceName;
        private double m_yAxisMultiplier;
        private double m_sampleInterval;
        #endregion

        #region Public Properties

        public int RawdataChannel
        {
            get { return m_rawdataChannel; }
            set
            {
                if (value != m_rawdataChannel)
                {
                    m_rawdataChannel = value;
                    OnPropertyChanged("RawdataChannel");
                }
            }
        }

        public string TraceName
        {
            get { return m_traceName; }
            set
            {
                if (value != m_traceName)
                {
                    m_traceName = value;
                    OnPropertyChanged("TraceName");
                }
            }
        }

        public double YAxisMultiplier
        {
            get { return m_yAxisMultiplier; }
            set
            {
                // Uses exact equality, so any tiny change raises the event; NaN never equals
                // itself, so assigning NaN raises the event on every assignment.
                if (value != m_yAxisMultiplier)
                {
                    m_yAxisMultiplier = value;
                    OnPropertyChanged("YAxisMultiplier");
                }
            }
        }

        public double SampleInterval
        {
            get { return m_sampleInterval; }
            set
            {
                if (value != m_sampleInterval)
                {
                    m_sampleInterval = value;
                    OnPropertyChanged("SampleInterval");
                }
            }
        }
        #endregion

        #region Protected Methods

        protected override object CreateSerializerObject()
        {
            return new Serializer.AutoConfigDiagTraceProperty();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Throws InvalidCastException when src is another business object type; the class is
            // sealed, so only instances of this exact type pass.
            var asType = (AutoConfigDiagTraceProperty)src;
            this.RawdataChannel = asType.RawdataChannel;
            this.TraceName = asType.TraceName;
            this.YAxisMultiplier = asType.YAxisMultiplier;
            this.SampleInterval = asType.SampleInterval;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            var serialized = (Serializer.AutoConfigDiagTraceProperty)serObj;
            this.RawdataChannel = serialized.RawdataChannel;
            // Values are taken directly, with no FromSerString conversion, so a null TraceName in
            // the serializer object comes through as null.
            this.TraceName = serialized.TraceName;
            this.YAxisMultiplier = serialized.YAxisMultiplier;
            this.SampleInterval = serialized.SampleInterval;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            var serialized = (Serializer.AutoConfigDiagTraceProperty)serObj;
            // Writes into the serializer object passed in rather than creating one.
            serialized.RawdataChannel = this.RawdataChannel;
            serialized.TraceName = this.TraceName;
            serialized.YAxisMultiplier = this.YAxisMultiplier;
            serialized.SampleInterval = this.SampleInterval;
        }

        #endregion
    }
}
