/*
 * Records whether one LC module, named by module type and serial number, is selected within the
 * device settings. The two strings and the flag can be set freely. ModuleIdentifier is derived
 * from the strings rather than stored. The OnPropertyChanged override raises a ModuleIdentifier
 * notice after each type or serial change, and the serializer copy methods convert both strings
 * through the inherited helpers.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Selected device type.
    /// </summary>
    public sealed class LCSelectedDeviceType : DeviceSettingsPart, ILCSelectedDeviceType
    {
        public LCSelectedDeviceType(LCDeviceSettingsType root) : base(root)
        {
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.LCSelectedDeviceType();
        }





        private string m_moduleType;

        public string ModuleType 
        { 
            get
            {
                return m_moduleType;
            }
            set
            {
                if(m_moduleType != value)
                {
                    m_moduleType = value;
                    OnPropertyChanged("ModuleType");
                }
            }
        }

        private string m_serialNumber;

        public string SerialNumber 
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

        private bool m_isSelected;

        public bool IsSelected 
        { 
            get
            {
                return m_isSelected;
            }
            set
            {
                if (m_isSelected != value)
                {
                    m_isSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        public string ModuleIdentifier
        {
            // Always formats both parts, so when both are empty or null the result is ":", not an
            // empty string.
            get { return string.Format("{0}:{1}", ModuleType, SerialNumber); }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // The ModuleIdentifier notice re-enters this method but matches neither name, so the
            // recursion stops after one level.
            if (propertyName == "ModuleType" || propertyName == "SerialNumber")
                OnPropertyChanged("ModuleIdentifier");
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var lcSrc = (LCSelectedDeviceType) src;
            // The serial is set before the type, so two ModuleIdentifier notices fire, and the
            // first pairs the new serial with the old type.
            SerialNumber = lcSrc.SerialNumber;
            ModuleType = lcSrc.ModuleType;
            IsSelected = lcSrc.IsSelected;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var lcSerObj = (Serializer.LCSelectedDeviceType) serObj;
            SerialNumber = FromSerString(lcSerObj.SerialNumber);
            ModuleType = FromSerString(lcSerObj.ModuleType);
            IsSelected = FromSerBool(lcSerObj.IsSelected);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var lcSerObj = (Serializer.LCSelectedDeviceType) serObj;
            lcSerObj.SerialNumber = ToSerString(SerialNumber);
            lcSerObj.ModuleType = ToSerString(ModuleType);
            // IsSelected is written as the plain bool, while loading passes it through
            // FromSerBool.
            lcSerObj.IsSelected = IsSelected;
        }
    } // eof class LCSelectedDeviceType
} // eof namespace Agilent.LCDrivers.LCBaseBO
