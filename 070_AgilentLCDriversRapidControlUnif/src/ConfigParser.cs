using System;
using System.Xml;

namespace Agilent.LCDrivers.RapidControl.UnifiedControl
{
    /// <summary>
    /// Reads the serial number, module type and network address from a module configuration XML;
    /// any parse failure surfaces as an exception from the constructor.
    /// </summary>
    internal class ConfigParser
    {
        #region variables
        private const string STR_SERIAL_NUMBER = "SerialNumber";
        private const string STR_MODULE_TYPE = "ModuleType";

        #region RapidLab12LinkSpecificVariables
        private const string STR_HOSTNAME = "Hostname";
        #endregion

        #region RapidLab12LCLanSpecificVariablesV11
        private const string STR_IPADDRESS = "IPAddress";
        #endregion
        #endregion

        #region constructor
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="configXML"></param>
        public ConfigParser(string configXML)
        {
            this.ParseConfigXml(configXML);
        }
        #endregion constructor

        #region private fields
        private string serialNumber = string.Empty;
        private string moduleType = string.Empty;
        private string hostName = string.Empty;

        #endregion

        #region private members
        /// <summary>
        /// method is responsible for parsing the configuration xml and populating the data accordingly
        /// </summary>
        /// <param name="Xml"></param>
        /// <exception cref="Exception"> Thrown in case of an Operation failure during the action e.g. an invalid/corrupt xml
        /// </exception>
        private void ParseConfigXml(string Xml)
        {
            XmlDocument configuration = new XmlDocument();
            // No resolver, so external entities and DTD references in the configuration are not
            // fetched.
            configuration.XmlResolver = null;
            configuration.LoadXml(Xml);

            // The first two values must sit directly under the root element; if either is absent
            // SelectSingleNode returns null and the InnerText access throws.
            XmlNode xnSerialnumber = configuration.SelectSingleNode(@"/*/" + STR_SERIAL_NUMBER);
            this.serialNumber = xnSerialnumber.InnerText;

            XmlNode xnModultype = configuration.SelectSingleNode(@"/*/" + STR_MODULE_TYPE);
            this.moduleType = xnModultype.InnerText;

            string hostName = string.Empty;
            string ipAddress = string.Empty;

            // Host name and IP address sit one level deeper and are optional, so a missing node
            // just leaves the local value empty.
            XmlNode xnHostName = configuration.SelectSingleNode(@"/*/*/" + STR_HOSTNAME);
            if (xnHostName != null)
            {
                hostName = xnHostName.InnerText;
            }

            XmlNode xnIpAddress = configuration.SelectSingleNode(@"/*/*/" + STR_IPADDRESS);
            if (xnIpAddress != null)
            {
                ipAddress = xnIpAddress.InnerText;
            }

            // A non-empty host name wins over the IP address; if both are empty the field keeps
            // its initial empty string.
            if (hostName != string.Empty)
            {
                this.hostName = hostName;
            }
            else if(ipAddress != string.Empty)
            {
                this.hostName = ipAddress;
            }
        }
        #endregion
        #region public properties
        /// <summary>
        /// gets the value of Serialnumber
        /// </summary>
        public string SerialNumber
        {
            get { return this.serialNumber; }
        }

        /// <summary>
        /// gets the value of Module Type
        /// </summary>
        public string ModuleType
        {
            get { return this.moduleType; }
        }

        /// <summary>
        /// gets the Modul IP (e.g. hostName)
        /// </summary>
        public string HostName
        {
            get { return this.hostName; }
        }
        #endregion
    }
}
