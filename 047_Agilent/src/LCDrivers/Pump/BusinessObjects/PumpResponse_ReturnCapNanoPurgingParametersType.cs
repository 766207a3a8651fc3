/*
 * Response business object whose single value is the CapNano purging settings, held as one string.
 * OnCopyFrom takes the string from another instance of this class, and the serializer methods move
 * it to and from Serializer.PumpResponse_ReturnCapNanoPurgingParametersType. The class passes the
 * string on unchanged and never parses it. Each base method runs before this class copies its own
 * field.
 */
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBase;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.Serializer;


namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// PumpResponse_ReturnCapNanoPurgingParametersType business object class
    /// </summary>
    public sealed class PumpResponse_ReturnCapNanoPurgingParametersType : ResponseBaseType, IResponseReturnCapNanoPurgingParametersSettings
    {
        # region constructor/destructor
        public PumpResponse_ReturnCapNanoPurgingParametersType(PumpConfig configuration) : base(configuration)
        {
        }
        # endregion
        #region BusinessObject methods

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnCapNanoPurgingParametersType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);  // dont forget it
            // The cast throws InvalidCastException if src is any other business-object type.
            PumpResponse_ReturnCapNanoPurgingParametersType tmp = (PumpResponse_ReturnCapNanoPurgingParametersType)src;
            CapNanoPurgingParametersSettings = tmp.CapNanoPurgingParametersSettings;
        }
        #endregion

        # region Serializer methods
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);  // dont forget it
            Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnCapNanoPurgingParametersType serializerObject =
               (Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnCapNanoPurgingParametersType)serObj;
            // The value goes through the property setter, so PropertyChanged fires only if the
            // incoming string differs; a null from the serializer is stored as null.
            CapNanoPurgingParametersSettings = serializerObject.CapNanoPurgingParametersSettings;
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);  // dont forget it
            Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnCapNanoPurgingParametersType serializerObject =
              (Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnCapNanoPurgingParametersType)serObj;
            // The serializer receives the current string as is, null included.
            serializerObject.CapNanoPurgingParametersSettings = CapNanoPurgingParametersSettings;
        }
        #endregion

        #region Properties
        private string m_capNanoPurgingParametersSettings;
        public string CapNanoPurgingParametersSettings
        {
            get { return m_capNanoPurgingParametersSettings; }
            set
            {
                // For strings, != compares content, so an equal string from another source raises
                // no notification.
                if (m_capNanoPurgingParametersSettings != value)
                {
                    m_capNanoPurgingParametersSettings = value;
                    OnPropertyChanged("CapNanoPurgingParametersSettings");
                }
            }
        }

        #endregion
    }
}
