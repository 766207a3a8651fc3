/*
 * Response object returning the pretreatment as a single string, copied between instances and
 * exchanged with a Serializer.SamplerResponse_ReturnPretreatmentType. Unlike the Flexcube
 * auto-clean response, the string passes through FromSerString when read and ToSerString when
 * written. Each copy method calls its base version before touching the string.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class SamplerResponse_ReturnPretreatmentType : ResponseBaseType, IResponseReturnPretreatmentType
    {
        public SamplerResponse_ReturnPretreatmentType(SamplerConfig configuration)
            : base(configuration)
        {
            
        }

        public string Pretreatment
        {
            get { return m_pretreatment; }
            set
            {
                // Raises PropertyChanged only when the text actually changes by value.
                if (m_pretreatment != value)
                {
                    m_pretreatment = value;
                    OnPropertyChanged("Pretreatment");
                }
            }
        }

        #region State Management

        protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerResponse_ReturnPretreatmentType();
        }
        
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is any other business object type.
            SamplerResponse_ReturnPretreatmentType srcCasted = (SamplerResponse_ReturnPretreatmentType)src;
            Pretreatment = srcCasted.Pretreatment;        
        }
        
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.SamplerResponse_ReturnPretreatmentType serializerCasted = (Serializer.SamplerResponse_ReturnPretreatmentType)serObj;
            // Read through FromSerString, the counterpart of the ToSerString call used when
            // writing.
            Pretreatment = FromSerString(serializerCasted.Pretreatment);        
        }
        
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.SamplerResponse_ReturnPretreatmentType serializerCasted = (Serializer.SamplerResponse_ReturnPretreatmentType)serObj;
            serializerCasted.Pretreatment = ToSerString(Pretreatment);        
        }
        #endregion

        #region Private fields

        /// <summary>
        /// Starts null until it is set or copied.
        /// </summary>
        private string m_pretreatment;

        #endregion
     
    }
}
