/*
 * Wraps a connection target as a business object holding a connection type plus both a hostname
 * and an IP address, and exposes Address as whichever of the two the type selects. Setters raise
 * change events only on real changes. The OnPropertyChanged override fans those events out to the
 * derived properties, so bindings on Address and the Specified flags refresh. Copying to and from
 * the serializer form goes through two MapConnectionType overloads that translate between this
 * namespace's enum and the serializer's enum.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;


namespace Agilent.LCDrivers.LCBaseBO
{
    public class AutoConfigConnectionInfo : BusinessObject, IAutoConfigConnectionInfo
    {
        #region Fields
        /// <summary>
        /// Selects which of the two stored address strings is active; both strings are kept
        /// whatever the selection.
        /// </summary>
        private ConnectionTypeEnum connectionTypeField;

        private string hostnameField;

        private string iPAddressField;
        #endregion

        #region Properties

        public ConnectionTypeEnum ConnectionType
        {
            get
            {
                return this.connectionTypeField;
            }
            set
            {
                if (this.connectionTypeField != value)
                {
                    this.connectionTypeField = value;
                    this.OnPropertyChanged("ConnectionType");
                }
            }
        }
        public string Hostname
        {
            get
            {
                return this.hostnameField;
            }
            set
            {
                if (this.hostnameField != value)
                {
                    this.hostnameField = value;
                    this.OnPropertyChanged("Hostname");
                }
            }
        }
        /// <summary>
        /// Derived from ConnectionType rather than stored, so it has no setter; its change notice
        /// comes from the OnPropertyChanged override.
        /// </summary>
        public bool HostnameSpecified
        {
            get
            {
                return this.ConnectionType == ConnectionTypeEnum.ConnectionType_Hostname;
            }
        }

        public string IPAddress
        {
            get
            {
                return this.iPAddressField;
            }
            set
            {
                if (this.iPAddressField != value)
                {
                    this.iPAddressField = value;
                    this.OnPropertyChanged("IPAddress");
                }
            }
        }
        public bool IPAddressSpecified
        {
            get
            {
                return this.ConnectionType == ConnectionTypeEnum.ConnectionType_IPAddress;
            }
        }
        #endregion


        [NoLimitCheck(true)]
        public string Address
        {
            get {
                // Reads the field, not the property; any value other than the two listed cases
                // yields string.Empty rather than either stored string.
                switch (this.connectionTypeField)
                {
                    case ConnectionTypeEnum.ConnectionType_Hostname:
                        return this.Hostname;
                    case ConnectionTypeEnum.ConnectionType_IPAddress:
                        return this.IPAddress;
                    default:
                        return string.Empty;
                }
            }
        }


        /// <summary>
        /// Each derived notification re-enters this override, and the recursion ends because
        /// "Address" and the Specified names match neither branch. Example: setting ConnectionType
        /// raises ConnectionType, Address, IPAddressSpecified and HostnameSpecified, in that order.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if( propertyName == "ConnectionType" )
            {
                OnPropertyChanged("Address");
                OnPropertyChanged("IPAddressSpecified");
                OnPropertyChanged("HostnameSpecified");
            }
            else if (propertyName == "IPAddress" || propertyName == "Hostname")
            {
                // Changing either string notifies Address even when that string is not the active
                // one, e.g. editing Hostname while ConnectionType is IPAddress.
                OnPropertyChanged("Address");
            }
        }


        #region Protected Methods

        protected override object CreateSerializerObject()
        {
            return new ConnectionInfoType();
        }

        /// <summary>
        /// Any value other than the two named ones falls back to Hostname. The reverse overload
        /// below does the same, so an unknown value round-trips as Hostname.
        /// </summary>
        private static Serializer.ConnectionTypeEnum MapConnectionType(ConnectionTypeEnum src)
        {
            switch( src )
            {
                case ConnectionTypeEnum.ConnectionType_Hostname:
                    return Serializer.ConnectionTypeEnum.ConnectionType_Hostname;
                case ConnectionTypeEnum.ConnectionType_IPAddress:
                    return Serializer.ConnectionTypeEnum.ConnectionType_IPAddress;
                default:
                    return Serializer.ConnectionTypeEnum.ConnectionType_Hostname;
            }
        }

        private static ConnectionTypeEnum MapConnectionType(Serializer.ConnectionTypeEnum src)
        {
            switch (src)
            {
                case Serializer.ConnectionTypeEnum.ConnectionType_Hostname:
                    return ConnectionTypeEnum.ConnectionType_Hostname;
                case Serializer.ConnectionTypeEnum.ConnectionType_IPAddress:
                    return ConnectionTypeEnum.ConnectionType_IPAddress;
                default:
                    return ConnectionTypeEnum.ConnectionType_Hostname;
            }
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // Assigned through the setters, so only values that differ from the current state
            // raise change events.
            ConnectionType = MapConnectionType( ((ConnectionInfoType)serObj).ConnectionType );
            Hostname = FromSerString( ((ConnectionInfoType)serObj).Hostname );
            IPAddress = FromSerString(((ConnectionInfoType)serObj).IPAddress);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            // The base part is written first; then each string is handed to ToSerString together
            // with its Specified flag, which follows ConnectionType rather than being stored.
            base.OnCopyToSerializer(serObj);

            ((ConnectionInfoType)serObj).ConnectionType = MapConnectionType(ConnectionType);
            ((ConnectionInfoType)serObj).Hostname =     ToSerString(Hostname, HostnameSpecified);
            ((ConnectionInfoType)serObj).IPAddress =    ToSerString(IPAddress, IPAddressSpecified);
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast requires src to be an AutoConfigConnectionInfo or a subclass such as
            // AutoConfigSettingsType; any other IBusinessObject throws InvalidCastException.
            ConnectionType = ((AutoConfigConnectionInfo)src).ConnectionType;
            Hostname = ((AutoConfigConnectionInfo)src).Hostname;
            IPAddress = ((AutoConfigConnectionInfo)src).IPAddress;
        }
        #endregion

    }
}
