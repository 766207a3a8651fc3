/*
 * Response business object whose single value is the Prep purging settings, held as one string.
 * OnCopyFrom takes it from another instance of this class, and the serializer methods move it to
 * and from Serializer.PumpResponse_ReturnPrepPurgingParametersType. The string is passed on
 * unchanged and never parsed here. Each base method runs before this class copies its own field.
 */
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBase;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;


namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// PumpResponse_ReturnPrepPurgingParametersType business object class
    /// </summary>
    public sealed class PumpResponse_ReturnPrepPurgingParametersType : ResponseBaseType, IResponseReturnPrepPurgingParametersSettings
    {
        # region constructor/destructor
        public PumpResponse_ReturnPrepPurgingParametersType(PumpConfig configuration) : base(configuration)
        {
        }
        # endregion
        #region BusinessObject methods

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnPrepPurgingParametersType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);  // dont forget it
            // The cast throws InvalidCastException if src is any other business-object type.
            PumpResponse_ReturnPrepPurgingParametersType tmp = (PumpResponse_ReturnPrepPurgingParametersType)src;
            PrepPurgingParametersSettings = tmp.PrepPurgingParametersSettings;
        }
        #endregion

        # region Serializer methods
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);  // dont forget it
            Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnPrepPurgingParametersType serializerObject =
               (Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnPrepPurgingParametersType)serObj;
            // The value goes through the property setter, so PropertyChanged fires only if the
            // incoming string differs; a null from the serializer is stored as null.
            PrepPurgingParametersSettings = serializerObject.PrepPurgingParametersSettings;
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);  // dont forget it
            Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnPrepPurgingParametersType serializerObject =
              (Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnPrepPurgingParametersType)serObj;
            // The serializer receives the current string as is, null included.
            serializerObject.PrepPurgingParametersSettings = PrepPurgingParametersSettings;
        }
        #endregion

        #region Properties
        private string m_PrepPurgingParametersSettings;
        public string PrepPurgingParametersSettings
        {
            get { return m_PrepPurgingParametersSettings; }
            set
            {
                // For strings, != compares content, so an equal string from another source raises
                // no notification.
                if (m_PrepPurgingParametersSettings != value)
                {
                    m_PrepPurgingParametersSettings = value;
                    OnPropertyChanged("PrepPurgingParametersSettings");
                }
            }
        }

        #endregion
    }
}
