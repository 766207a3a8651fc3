/*
 * Extends the connection info with one flag for detecting combined systems and serves as the
 * autoconfiguration settings. Each override calls the base first, so the connection type and
 * address strings are copied before the flag.
 */
using System.Xml.Serialization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;



namespace Agilent.LCDrivers.LCBaseBO
{
    public sealed class AutoConfigSettingsType : AutoConfigConnectionInfo, IAutoConfigSettings
    {
        #region Private Fields
        private bool m_doDetectedCombinedSystemsField;
        #endregion

        #region Public Properties

        public bool DoDetectedCombinedSystems
        {
            get { return m_doDetectedCombinedSystemsField; }
            set
            {
                if (m_doDetectedCombinedSystemsField != value)
                {
                    m_doDetectedCombinedSystemsField = value;
                    OnPropertyChanged("DoDetectedCombinedSystems");
                }
            }
        }

        #endregion

        #region Protected Methods

        protected override object CreateSerializerObject()
        {
            // The base OnCopyToSerializer and OnCopyFromSerializer cast this same object to
            // ConnectionInfoType, so this serializer type has to pass that cast.
            return new Serializer.AutoConfigSettingsType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // src must be an AutoConfigSettingsType; the base cast to AutoConfigConnectionInfo
            // also succeeds for it.
            DoDetectedCombinedSystems = ((AutoConfigSettingsType)src).DoDetectedCombinedSystems;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            DoDetectedCombinedSystems = ((Serializer.AutoConfigSettingsType)serObj).DoDetectedCombinedSystems;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((Serializer.AutoConfigSettingsType)serObj).DoDetectedCombinedSystems    = DoDetectedCombinedSystems;
        }

        #endregion
    }
}
