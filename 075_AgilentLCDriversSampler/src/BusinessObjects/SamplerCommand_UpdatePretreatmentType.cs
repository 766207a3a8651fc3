/*
 * Command object that sends a pretreatment string together with an integer Cookie. It copies both
 * between instances and into or out of a Serializer.SamplerCommand_UpdatePretreatmentType. Reading
 * converts both fields through FromSerInt and FromSerString, while writing passes Cookie straight
 * through and only the string through ToSerString. Both setters raise PropertyChanged only on a
 * real change.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class SamplerCommand_UpdatePretreatmentType : CommandBaseType, ICommandUpdatePretreatment
    {
        public SamplerCommand_UpdatePretreatmentType(SamplerConfig configuration)
            : base(configuration)
        { 
        
        }

        /// <remarks>
        /// default: 0; 
        /// </remarks>
        public int Cookie
        {
            get { return m_cookie; }
            set
            {
                if (m_cookie != value)
                {
                    m_cookie = value;
                    OnPropertyChanged("Cookie");
                }
            }
        }

        public string Pretreatment
        {
            get { return m_pretreatment; }
            set
            {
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
            return new Serializer.SamplerCommand_UpdatePretreatmentType();
        }
        
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            SamplerCommand_UpdatePretreatmentType srcCasted = (SamplerCommand_UpdatePretreatmentType)src;
            // Cookie is copied before Pretreatment, so when both differ, listeners see the Cookie
            // change first.
            Cookie = srcCasted.Cookie;
            Pretreatment = srcCasted.Pretreatment;        
        }
        
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.SamplerCommand_UpdatePretreatmentType serializerCasted = (Serializer.SamplerCommand_UpdatePretreatmentType)serObj;
            // Both fields go through the base conversion helpers rather than being assigned raw.
            Cookie = FromSerInt(serializerCasted.Cookie);
            Pretreatment = FromSerString(serializerCasted.Pretreatment);        
        }
        
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.SamplerCommand_UpdatePretreatmentType serializerCasted = (Serializer.SamplerCommand_UpdatePretreatmentType)serObj;
            // Cookie is written as a plain int with no helper, unlike Pretreatment on the next
            // line.
            serializerCasted.Cookie = Cookie;
            serializerCasted.Pretreatment = ToSerString(Pretreatment);        
        }
        #endregion

        #region Private fields

        /// <summary>
        /// Defaults to 0, the value noted in the property's remarks.
        /// </summary>
        private int m_cookie; // 0
        private string m_pretreatment;

        #endregion

    }

}
