using System;
using System.Diagnostics.CodeAnalysis;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Business object to store module type and serial number identifier in.
    /// </summary>
    public sealed class LCDeviceType : ConfigPart, ILCDeviceType
    {
        private string m_moduleType;
        private string m_serialNumber;
        private string m_moduleIdentifierForDataBinding;

        public LCDeviceType(bool isInfrastructure, LCConfigBaseType root, LCDeviceType defaultData)
            : base(isInfrastructure, root, defaultData)
        {
        }

        /// <summary>
        /// The module type.
        /// </summary>
        public string ModuleType
        {
            get { return m_moduleType; }
            set
            {
                if (m_moduleType != value)
                {
                    m_moduleType = value;
                    // ModuleIdentifier is computed from this value, so bound views of it are
                    // notified as well.
                    OnPropertyChanged("ModuleType");
                    OnPropertyChanged("ModuleIdentifier");
                }
            }
        }

        /// <summary>
        /// The module serial number.
        /// </summary>
        public string SerialNumber
        {
            get { return m_serialNumber; }
            set
            {
                if (m_serialNumber != value)
                {
                    m_serialNumber = value;
                    // ModuleIdentifier includes the serial number, so it is notified too.
                    OnPropertyChanged("SerialNumber");
                    OnPropertyChanged("ModuleIdentifier");
                }
            }
        }

        /// <summary>
        /// The module identifier (MODULETYPE:SERIALNUMBER).
        /// It is an empty string if both module type and serial number are empty strings.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string ModuleIdentifier
        {
            get 
            {
                // An empty identifier needs both parts empty; if only one part is set, the result
                // still has the separator, for example ":123" or "G1311A:".
                if (string.IsNullOrEmpty(ModuleType) && string.IsNullOrEmpty(SerialNumber))
                {
                    return string.Empty;
                }
                else
                {
                    return string.Format("{0}:{1}", ModuleType, SerialNumber);
                }
            }
            set
            {
                // Compared with the computed identifier so that a value that parses to the same
                // parts causes no change; Parse throws FormatException for text that does not
                // split into exactly two parts.
                if (value != ModuleIdentifier)
                {
                    string moduleType;
                    string serialNumber;
                    Parse(value, out moduleType, out serialNumber);
                    // The parts are assigned one after the other, so listeners may see
                    // ModuleIdentifier change twice, once with the new type and the old serial
                    // number.
                    ModuleType = moduleType;
                    SerialNumber = serialNumber;
                }
            }
        }

        /// <summary>
        /// The module identifier to be used for data binding. Is not checked for errors.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ModuleIdentifierForDataBinding
        {
            get { return m_moduleIdentifierForDataBinding; }
            set
            {
                if (value != m_moduleIdentifierForDataBinding)
                {
                    m_moduleIdentifierForDataBinding = value;

                    // Text that does not parse is kept for binding, so the user can go on editing,
                    // but it does not reach ModuleType or SerialNumber.
                    if (IsValid(m_moduleIdentifierForDataBinding))
                    {
                        ModuleIdentifier = m_moduleIdentifierForDataBinding;
                    }
                    OnPropertyChanged("ModuleIdentifierForDataBinding");
                }
            }
        }

        /// <summary>
        /// Called when property has changed.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // Keeps the binding copy in step whenever the identifier changes; the binding setter
            // then writes back only a value that equals the identifier, so the loop ends.
            if (propertyName == "ModuleIdentifier")
            {
                ModuleIdentifierForDataBinding = ModuleIdentifier;
            }
        }

        /// <summary>
        /// Checks whether the module identifier has the correct format.
        /// </summary>
        /// <param name="moduleIdentifier">The module identifier to check.</param>
        /// <returns>True if valid. False if invalid.</returns>
        public static bool IsValid(string moduleIdentifier)
        {
            if (!string.IsNullOrEmpty(moduleIdentifier))
            {
                // An identifier holding two separators, such as "A:B:C", gives three tokens and is
                // invalid.
                string[] tokens = moduleIdentifier.Split(':');
                return tokens.Length == 2;
            }
            // Null and empty count as valid, since they mean that no module is set.
            return true;
        }

        /// <summary>
        /// Parse a module identifier into its parts.
        /// </summary>
        /// <param name="moduleIdentifier">The module identifier.</param>
        /// <param name="moduleType">The module type.</param>
        /// <param name="serialNumber">The serial number.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0", Justification = "False positive, is checked.")]
        [SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "long", Justification="Common term.")]
        public static void Parse(string moduleIdentifier, out string moduleType, out string serialNumber)
        {
            // Null or empty input gives two empty parts instead of an exception.
            moduleType = string.Empty;
            serialNumber = string.Empty;
            if (!string.IsNullOrEmpty(moduleIdentifier))
            {
                string[] tokens = moduleIdentifier.Split(':');
                if (tokens.Length != 2)
                {
                    throw new FormatException(string.Format("Argument must have the format MODULETYPE:SERIALNUMBER, but is {0}", moduleIdentifier));
                }
                else
                {
                    moduleType = tokens[0];
                    serialNumber = tokens[1];
                }
            }
        }

        /// <summary>
        /// Creates the serializer object.
        /// </summary>
        /// <returns></returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.LCDeviceType();
        }

        /// <summary>
        /// Copies values from a source business object to <see cref="this"/> business object.
        /// </summary>
        /// <param name="src">The source business object.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            var lcDevice = (LCDeviceType)src;
            SerialNumber = lcDevice.SerialNumber;
            // The serial number is copied before the module type; each setter also notifies
            // ModuleIdentifier.
            ModuleType = lcDevice.ModuleType;
        }

        /// <summary>
        /// Copies data from the serialization object into this business object.
        /// </summary>
        /// <param name="serObj">The serialization object.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", 
            MessageId = "0", Justification="Redundant code in LCA-generated code.")]
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var serObjActual = (Serializer.LCDeviceType) serObj;
            SerialNumber = serObjActual.SerialNumber.FromSerString();
            ModuleType = serObjActual.ModuleType.FromSerString();
        }

        /// <summary>
        /// Get data out of this business object into a serialization object.
        /// </summary>
        /// <param name="serObj">The serialization object.</param>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0", Justification="Redundant code in LCA-generated code.")]
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var serObjActual = (Serializer.LCDeviceType) serObj;
            serObjActual.SerialNumber = SerialNumber.ToSerString();
            serObjActual.ModuleType = ModuleType.ToSerString();
        }
    }
}
