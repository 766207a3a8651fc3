/*
 * Response object holding the Flexcube auto-clean settings as one string. The string is copied
 * between instances and to and from a
 * Serializer.SamplerResponse_ReturnFlexcubeAutoCleanSettingsType. It is moved as is in both
 * directions, without the FromSerString and ToSerString helpers used by the pretreatment response.
 * The setter raises PropertyChanged only when the new string differs by value.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public sealed class SamplerResponse_ReturnFlexcubeAutoCleanSettingsType : ResponseBaseType, IResponseReturnFlexcubeAutoCleanSettings
    {
        public SamplerResponse_ReturnFlexcubeAutoCleanSettingsType(SamplerConfig configuration)
            : base(configuration)
        {
            
        }

        public string FlexcubeAutoCleanSettings
        {
            get { return flexCubeAutoCleanSettingsField; }
            set
            {
                // String != compares contents, so assigning an equal but separate string instance
                // raises no event, while going from null to a non-null value does raise one.
                if (flexCubeAutoCleanSettingsField != value)
                {
                    flexCubeAutoCleanSettingsField = value;
                    OnPropertyChanged("FlexcubeAutoCleanSettings");
                }
            }
        }

        #region State Management

        protected override object CreateSerializerObject()
        {
            return new Serializer.SamplerResponse_ReturnFlexcubeAutoCleanSettingsType();
        }
        
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            FlexcubeAutoCleanSettings = ((SamplerResponse_ReturnFlexcubeAutoCleanSettingsType)src).FlexcubeAutoCleanSettings;        
        }
        
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // Read directly from the serializer object, so a null there becomes null here.
            FlexcubeAutoCleanSettings = ((Serializer.SamplerResponse_ReturnFlexcubeAutoCleanSettingsType)serObj).FlexcubeAutoCleanSettings;        
        }
        
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Serializer.SamplerResponse_ReturnFlexcubeAutoCleanSettingsType)serObj).FlexcubeAutoCleanSettings = FlexcubeAutoCleanSettings;        
        }
        #endregion

        #region Private fields

        private string flexCubeAutoCleanSettingsField;

        #endregion


    }

}
