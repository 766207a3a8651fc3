using System;
using Agilent.ChemStation.RapidControl.ObbeViaRCNetUtility;

namespace Agilent.ChemStation.RapidControl.Common
{
    /// <summary>
    /// The class 'ExternalConnectionString' represents the external connection strings.
    /// This strings composed of the module id (as an alias) and the pure connection
    /// string followed by an optional sub-address (sample manager module)., e.g
    /// 'DEFALIAS,LAN_IP,203.0.113.1:12, 071'
    /// </summary>
    internal class ExternalConnectionString
    {
        #region public enum members
        /// <summary>
        /// Types of connections RCBaseDevice/RCBaseSampleManager can use to
        /// connect to the module.
        /// </summary>
        public enum EConnectionType { LAN_IP, LAN_HOST, RS232, USB, GPIB, SCSI, ArcNet }
        #endregion // public enum members

        #region private field members
        private EConnectionType m_ConnectionType = EConnectionType.LAN_IP;
        private string m_strAddress;
        private string m_strConfigID;
        private string m_strModuleID;
        private string m_strSubAddress;
        #endregion // private field members

        #region private const fields
        private const char cElementSeparator = ',';
        private const char cSubAddressSeparator = ':';
        #endregion // private const fields

        #region constructor
        /// <summary>
        /// Standard constructor
        /// </summary>
        public ExternalConnectionString()
        {
        }

        /// <summary>
        /// Constructs a 'ExternalConnectionString' object with the given connection string.
        /// </summary>
        /// <param name="ConnectionString">a connection string. This strings composed
        /// of the module id (as an alias) and the pure connection string followed by
        /// an optional sub-address (sample manager module)., e.g
        /// 'DEFALIAS,LAN_IP,203.0.113.1:12'</param>
        public ExternalConnectionString(String ConnectionString)
        {
            // Parsing happens at construction, so a malformed connection type throws from the
            // constructor.
            SetConnectionString(ConnectionString);
        }
        #endregion // constructor

        #region public properties
        public string Address
        {
            get { return m_strAddress;}
            set { m_strAddress = value; }
        }

        public string ConfigID
        {
            get { return m_strConfigID; }
            set { m_strConfigID = value; }
        }

        public bool ConfigIDAvailable
        {
            // An empty config id counts as absent, matching how ComposeConnectionString omits it.
            get { return !string.IsNullOrEmpty(m_strConfigID); }
        }

        public string ConnectionString
        {
            get { return GetConnectionString(); }
            set { SetConnectionString(value); }
        }

        public EConnectionType ConnectionType
        {
            get { return m_ConnectionType; }
            set { m_ConnectionType = value; }
        }

        public string ModuleID
        {
            get { return m_strModuleID; }
            set { m_strModuleID = value; }
        }

        public string SubAddress
        {
            get { return m_strSubAddress; }
            set { m_strSubAddress = value; }
        }

        public bool SubAddressAvailable
        {
            // An empty sub-address counts as absent, matching how ComposeConnectionString omits
            // it.
            get { return !string.IsNullOrEmpty(m_strSubAddress); }
        }
        #endregion // public properties

        #region protected methods
        protected String GetConnectionString()
        {
            return ComposeConnectionString(m_strModuleID, m_ConnectionType, m_strAddress, m_strSubAddress, m_strConfigID);
        }

        /// <summary>
        /// Sets the object with the data from the connection string.
        /// </summary>
        /// <param name="ConnectionString">a connection string. This strings composed
        /// of the module id (as an alias) and the pure connection string followed by
        /// an optional sub-address (sample manager module)., e.g
        /// 'DEFALIAS,LAN_IP,203.0.113.1:12'</param>
        protected void SetConnectionString(String ConnectionString)
        {
            SplitConnectionString(ConnectionString,
                out m_strModuleID, out m_ConnectionType, out m_strAddress, out m_strSubAddress, out m_strConfigID);
        }
        #endregion // protected methods

        #region private methods
        /// <summary>
        /// The composed form uses ", " between elements, so it differs from a parsed input written
        /// without spaces; the parser trims each element, so both forms read back the same.
        /// </summary>
        private static String ComposeConnectionString(
            String strModuleID, EConnectionType ConnectionType, String strAddress, String strSubAddress, String strConfigID)
        {
            string strGCIConnection;
            string strConnection = string.IsNullOrEmpty(strSubAddress)
                ? strAddress
                : strAddress + cSubAddressSeparator + strSubAddress;

            // The config id is a fourth element written only when present, so strings without it
            // keep the three-element form.
            if (string.IsNullOrEmpty(strConfigID))
            {
                strGCIConnection = String.Format("{0}, {1}, {2}",
                    strModuleID, ConnectionType.ToString(), strConnection);
            }
            else
            {
                strGCIConnection = String.Format("{0}, {1}, {2}, {3}",
                    strModuleID, ConnectionType.ToString(), strConnection, strConfigID);
            }

            return strGCIConnection;
        }

        /// <summary>
        /// Splits the given connection string into its elements.
        /// </summary>
        /// <param name="GCIConnectionString">a connection string. This strings composed
        /// of the module id (as an alias) and the pure connection string followed by
        /// an optional sub-address (sample manager module)., e.g
        /// 'DEFALIAS,LAN_IP,203.0.113.1:12'</param>
        private static void SplitConnectionString(String GCIConnectionString,
            out String strModuleID, out EConnectionType ConnectionType,
            out String strAddress, out String strSubAddress, out String strConfigID)
        {
            // All outputs are reset first so that an empty or null input, or one with fewer
            // elements, leaves the missing parts null and the type at LAN_IP.
            strModuleID = null;
            strConfigID = null;
            ConnectionType = EConnectionType.LAN_IP;
            strAddress = null;
            strSubAddress = null;

            if (string.IsNullOrEmpty(GCIConnectionString))
            {
                return;
            }

            StringList GCIConnectionStrings = StringList.FromString(GCIConnectionString, cElementSeparator);

            if (GCIConnectionStrings.Count >= 1)
            {
                strModuleID = GCIConnectionStrings[0].Trim();
            }

            if (GCIConnectionStrings.Count >= 2)
            {
                string strConnectionType = GCIConnectionStrings[1].Trim();
                // Enum.Parse ignores case here but throws for a name outside EConnectionType, so
                // an unknown type aborts the whole parse and the object is left with the values
                // set so far.
                ConnectionType = (EConnectionType)Enum.Parse(typeof(EConnectionType), strConnectionType, true);
            }

            if (GCIConnectionStrings.Count >= 3)
            {
                string strConnection = GCIConnectionStrings[2].Trim();
                // Only the first two parts around ':' are used; anything after a second ':' is
                // dropped.
                StringList connectionStrings = StringList.FromString(strConnection, cSubAddressSeparator);

                if (connectionStrings.Count >= 1)
                {
                    strAddress = connectionStrings[0].Trim();
                }

                if (connectionStrings.Count >= 2)
                {
                    strSubAddress = connectionStrings[1].Trim();
                }
            }

            // A fourth element is read as the config id; elements beyond the fourth are ignored.
            if (GCIConnectionStrings.Count >= 4)
            {
                strConfigID = GCIConnectionStrings[3].Trim();
            }
        }
        #endregion // private methods
    }
}
