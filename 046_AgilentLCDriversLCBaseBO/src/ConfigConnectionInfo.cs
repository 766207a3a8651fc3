/*
 * Holds an instrument's network address as either a hostname or a dotted IPv4 address, and
 * ConnectionType decides which of the two stored strings is active. Address is the combined view:
 * reading it returns the active string, and writing it classifies the text with IsIPAddress,
 * switches the type and stores the text in the matching field. Change notifications fan out, so a
 * change to the type or to either string also raises Address and the two Specified flags. The copy
 * methods move all three values to and from the serializer type and another instance, and they set
 * the type first because the Specified flags that guide defaulting are derived from it.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace Agilent.LCDrivers.LCBaseBO
{
    #region Config ConnectionInfo
    public sealed class ConfigConnectionInfo : ConfigPart, IConfigConnectionInfo
    {
        #region Backing fields for Properties
        private ConnectionTypeEnum m_connectionType;
        private string m_hostname;
        private string m_ipAddressField;
        #endregion

        private static bool IsIPAddress(string value)
        {
            value += ".";

            string decValue = string.Empty;
            int decCount = 0;
            for(int pos = 0;  pos < value.Length;  pos++)
            {
                switch (value[pos])
                {
                    case '.':
                        if (decValue.Length < 1  ||  decValue.Length > 3)
                            return false;

                        try
                        {
                            int val = Int32.Parse(decValue);
                            if (val < 0  ||  val > 255)
                                return false;
                        }
                        catch (Exception)
                        {
                            return false;
                        }
                        decValue = string.Empty;
                        decCount++;
                        // After the fourth group only the appended dot may remain, so "1.2.3.4.5"
                        // fails at its fourth dot rather than counting five groups.
                        if (decCount ==4  &&  pos != value.Length- 1)
                            return false;
                        break;


                    case '0': case '1': case '2': case '3': case '4':
                    case '5': case '6': case '7': case '8': case '9':
                        decValue += value[pos];
                        break;

                    // Any other character, including signs, spaces and letters, makes the text
                    // count as a hostname.
                    default:
                        return false;
                }
            }

            // Input with fewer than four groups, such as "10.0.1", reaches this point with a count
            // of 3 and fails.
            return (decCount == 4);
        }

        #region Implementation of IConfigConnectionInfo
        /// <summary>
        /// Changing the type clears neither string: both values are kept, and only which one is
        /// active changes.
        /// </summary>
        public ConnectionTypeEnum ConnectionType
        {
            get { return m_connectionType; }
            set
            {
                if (m_connectionType != value)
                {
                    m_connectionType = value;
                    OnPropertyChanged("ConnectionType");
                }
            }
        }

        /// <summary>
        /// defaultData becomes the Default instance that non-infrastructure objects fall back to
        /// when they read serialized data.
        /// </summary>
        internal ConfigConnectionInfo(bool isInfrastructure, LCConfigBaseType root, ConfigConnectionInfo defaultData) : base(isInfrastructure, root, defaultData)
        {
        }

        #region Mapping between enum types
        /// <summary>
        /// Converts to the serializer's enum; any value not listed maps to hostname.
        /// </summary>
        static private Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum MapConnectionType(ConnectionTypeEnum src)
        {
            switch (src)
            {
                case ConnectionTypeEnum.ConnectionType_Hostname:
                    return Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname;
                case ConnectionTypeEnum.ConnectionType_IPAddress:
                    return Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_IPAddress;
                default:
                    return Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname;
            }
        }
        /// <summary>
        /// Reverse mapping, in which unrecognised serialized values also become hostname.
        /// </summary>
        static private ConnectionTypeEnum MapConnectionType(Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname:
                    return ConnectionTypeEnum.ConnectionType_Hostname;
                case Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_IPAddress:
                    return ConnectionTypeEnum.ConnectionType_IPAddress;
                default:
                    return ConnectionTypeEnum.ConnectionType_Hostname;
            }
        }
        #endregion

        public string Hostname
        {
            get { return m_hostname; }
            set
            {
                if (m_hostname != value)
                {
                    m_hostname = value;
                    OnPropertyChanged("Hostname");
                }
            }
        }

        /// <summary>
        /// Derived from ConnectionType, so it has no setter; serialization uses it to decide
        /// whether Hostname counts as specified.
        /// </summary>
        public bool HostnameSpecified
        {
            get { return ConnectionType == ConnectionTypeEnum.ConnectionType_Hostname; }
        }

        public string IPAddress
        {
            get { return m_ipAddressField; }
            set
            {
                if (m_ipAddressField != value)
                {
                    m_ipAddressField = value;
                    OnPropertyChanged("IPAddress");
                }
            }
        }

        public bool IPAddressSpecified
        {
            get { return ConnectionType == ConnectionTypeEnum.ConnectionType_IPAddress; }
        }

        [NoLimitCheck]
        public string Address
        {
            // Returns the string selected by the type, or an empty string for any other type
            // value.
            get
            {
                switch (m_connectionType)
                {
                    case ConnectionTypeEnum.ConnectionType_Hostname:
                        return Hostname;
                    case ConnectionTypeEnum.ConnectionType_IPAddress:
                        return IPAddress;
                    default:
                        return string.Empty;
                }
            }
            set
            {
                if (IsIPAddress(value))
                {
                    ConnectionType = ConnectionTypeEnum.ConnectionType_IPAddress;
                    IPAddress = value;
                }
                else
                {
                    ConnectionType = ConnectionTypeEnum.ConnectionType_Hostname;
                    Hostname = value;
                }
            }
        }



        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // The dependent names raised here re-enter this override but match no case, so the
            // fan-out stops after one level. "ConnectionType" raises Address and both Specified
            // flags because all three are computed from it.
            switch (propertyName)
            {
                case "ConnectionType":
                    OnPropertyChanged("Address");
                    OnPropertyChanged("IPAddressSpecified");
                    OnPropertyChanged("HostnameSpecified");
                    break;
                case "IPAddress":
                case "Hostname":
                    OnPropertyChanged("Address");
                    break;
            }
        }

        protected override object CreateSerializerObject()
        {
            return new ConnectionInfoType();
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The type is copied first so that HostnameSpecified and IPAddressSpecified already
            // reflect the serialized type when the two strings are read.
            ConnectionType = MapConnectionType(((ConnectionInfoType)serObj).ConnectionType);
            // Infrastructure objects take the serialized strings as they are. Other objects also
            // pass the Default's value and whether that field is the active one.
            if (ContainsInfrastructureData)
            {
                Hostname = BusinessObject.FromSerString(((ConnectionInfoType)serObj).Hostname);
                IPAddress = BusinessObject.FromSerString(((ConnectionInfoType)serObj).IPAddress);
            }
            else
            {
                Hostname = BusinessObject.FromSerString(((ConnectionInfoType)serObj).Hostname, Default.Hostname, HostnameSpecified);
                IPAddress = BusinessObject.FromSerString(((ConnectionInfoType)serObj).IPAddress, Default.IPAddress, IPAddressSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // Each string is written together with the flag that says whether it belongs to the
            // current type.
            base.OnCopyToSerializer(serObj);
            ((ConnectionInfoType)serObj).ConnectionType = MapConnectionType(ConnectionType);
            ((ConnectionInfoType)serObj).Hostname = BusinessObject.ToSerString(Hostname, HostnameSpecified);
            ((ConnectionInfoType)serObj).IPAddress = BusinessObject.ToSerString(IPAddress, IPAddressSpecified);
        }



        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The type is copied first, then both raw strings, so the inactive value is copied
            // too.
            ConnectionType = ((ConfigConnectionInfo)src).ConnectionType;
            Hostname = ((ConfigConnectionInfo)src).Hostname;
            IPAddress = ((ConfigConnectionInfo)src).IPAddress;
        }
        #endregion

        #region Data Exchange
        /// <summary>
        /// Hides the base Default with a typed view of the same object; the fallback values above
        /// are read from it.
        /// </summary>
        [NoLimitCheck, IncludeIntoReport(false)]
        public new ConfigConnectionInfo Default
        {
            get { return (ConfigConnectionInfo)base.Default; }
        }
        #endregion
    }
    #endregion    
}
