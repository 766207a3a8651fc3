/*
 * Describes one configured LC module by its module type and serial number, with ModuleIdentifier
 * as the combined "TYPE:SERIAL" text. Assigning ModuleIdentifier parses the text back into the two
 * parts. ModuleIdentifierForDataBinding accepts any text from a bound editor and forwards it only
 * when IsValid approves, so malformed input is kept without throwing. The OnPropertyChanged
 * override keeps that binding text in step whenever the identifier changes.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
// ReSharper disable once RedundantUsingDirective for readability
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Data about an LC module.
    /// </summary>
    public sealed class LCDeviceType : ConfigPart, ILCDeviceType
    {
        private string m_moduleType;
        private string m_serialNumber;
        private string m_moduleIdentifierForDataBinding;

        public LCDeviceType(bool isInfrastructure, LCConfigBaseType root, LCDeviceType defaultData) : 
            base(isInfrastructure, root, defaultData)
        {
        }

        /// <summary>
        /// Gets the device type.
        /// </summary>
        public string ModuleType 
        { 
            get
            {
                return m_moduleType;
            }
            set
            {
                // Besides its own notice, each change also raises ModuleIdentifier, which the
                // OnPropertyChanged override turns into an update of
                // ModuleIdentifierForDataBinding.
                if(m_moduleType != value)
                {
                    m_moduleType = value;
                    OnPropertyChanged("ModuleType");
                    OnPropertyChanged("ModuleIdentifier");
                }
            }
        }

        /// <summary>
        /// Gets the serial number.
        /// </summary>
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
                    OnPropertyChanged("ModuleIdentifier");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string ModuleIdentifier
        {
            get
            {
                // The result is empty only when both parts are null or empty. Otherwise a missing
                // part prints as nothing, so type "A" with a null serial yields "A:".
                if (string.IsNullOrEmpty(ModuleType) && string.IsNullOrEmpty(SerialNumber))
                    return string.Empty;
                return string.Format("{0}:{1}", ModuleType, SerialNumber);
            }
            set
            {
                // Parse throws FormatException unless the text splits into exactly two parts. The
                // type is set before the serial, so two ModuleIdentifier notices fire, and the
                // first shows the new type with the old serial.
                if(value != ModuleIdentifier)
                {
                    string moduleType;
                    string serialNumber;
                    Parse(value, out moduleType, out serialNumber);
                    ModuleType = moduleType;
                    SerialNumber = serialNumber;
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ModuleIdentifierForDataBinding
        {
            get { return m_moduleIdentifierForDataBinding; }
            set
            {
                if(value != m_moduleIdentifierForDataBinding)
                {
                    // The raw text is stored before the validity check, so a half-typed value such
                    // as "A" stays visible to the binding. Changing "X:Y" to "A:B" works like
                    // this: forwarding sets the type, the override briefly writes "A:Y" here, and
                    // then the serial change writes "A:B".
                    m_moduleIdentifierForDataBinding = value;
                    if(IsValid(m_moduleIdentifierForDataBinding))
                    {
                        ModuleIdentifier = m_moduleIdentifierForDataBinding;
                    }
                    OnPropertyChanged("ModuleIdentifierForDataBinding");
                }
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Passing the current identifier back ends the loop, because the nested
            // ModuleIdentifier setter sees an equal value and does nothing.
            if(propertyName == "ModuleIdentifier")
            {
                ModuleIdentifierForDataBinding = ModuleIdentifier;
            }
        }

        /// <summary>
        /// Null or empty counts as valid because Parse turns it into two empty parts. Otherwise
        /// exactly one colon is required, so "A:B" and ":" pass while "A" and "A:B:C" fail.
        /// </summary>
        public static bool IsValid(string moduleIdentifier)
        {
            if (!String.IsNullOrEmpty(moduleIdentifier))
            {
                var elements = moduleIdentifier.Split(new[] {':'});
                return elements.Length == 2;
            }
            return true;
        }

        public static void Parse(string moduleIdentifier, out string moduleType, out string serialNumber)
        {
            moduleType = String.Empty;
            serialNumber = String.Empty;
            if (!String.IsNullOrEmpty(moduleIdentifier))
            {
                var elements = moduleIdentifier.Split(new[] { ':' });
                if (elements.Length != 2)
                { 
                    throw new FormatException(String.Format("Argument must have the format MODULETYPE:SERIALNUMBER, but is {0}",
                        moduleIdentifier));
                }
                moduleType = elements[0];
                serialNumber = elements[1];
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.LCDeviceType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var lcSrc = (LCDeviceType)src;
            // The serial is set before the type, so each assignment raises its own
            // ModuleIdentifier notice.
            SerialNumber = lcSrc.SerialNumber;
            ModuleType = lcSrc.ModuleType;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var lcSerObj = (Serializer.LCDeviceType)serObj;
            SerialNumber = BusinessObject.FromSerString(lcSerObj.SerialNumber);
            ModuleType = BusinessObject.FromSerString(lcSerObj.ModuleType);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var lcSerObj = (Serializer.LCDeviceType)serObj;
            lcSerObj.SerialNumber = BusinessObject.ToSerString(SerialNumber);
            lcSerObj.ModuleType = BusinessObject.ToSerString(ModuleType);
        }
    } // eof LCDeviceType
} // eof Agilent.LCDrivers.LCBaseBO
