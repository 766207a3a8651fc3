using System.Xml;

namespace Agilent.ClientServices.Olss
{
    /// <summary>
    /// Used for parsing the extended token returned by the Ecm Lims
    /// AuthenticateUser method.  
    /// </summary>
    internal class EcmExtendedTokenParser
    {
        private XmlDocument extendedToken;

        public EcmExtendedTokenParser(string extendedToken)
         {
             this.extendedToken = new XmlDocument();
             // With no resolver, external entities and DTDs in the token are not fetched.
             this.extendedToken.XmlResolver = null;
             this.extendedToken.LoadXml(extendedToken);
         }

        public string DomainName
        {
            get
            {
                // Each property throws NullReferenceException when its element or text is absent
                // in the token.
                XmlNode node = extendedToken.SelectSingleNode("/LoginInfo/NTDomainName/text()");
                return node.Value;
            }
        }

        public string UserName
        {
            get
            {
                // Unlike DomainName these paths are relative, which still matches because
                // SelectSingleNode starts at the document node.
                XmlNode node = extendedToken.SelectSingleNode("LoginInfo/UserName/text()");
                return node.Value;
            }
        }

        /// <summary>
        /// The actual server name that the lims service was executed on
        /// </summary>
        public string ServerName
        {
            get
            {
                XmlNode node = extendedToken.SelectSingleNode("LoginInfo/ServerName/text()");
                return node.Value;
            }
        }

        public string Password
        {
            get
            {
                // Expects the password as a CDATA section as the first child; plain text there
                // fails the cast.
                var node = (XmlCDataSection)extendedToken.SelectSingleNode("LoginInfo/Password").ChildNodes[0];
                return node.InnerText;
            }
        }

        /// <summary>
        /// The domain name value found in the extended token.  This is 
        /// used to generate the account name which is the DomainName/UserName
        /// </summary>
        public string AccountName
        {
            get
            {
                XmlNode node = extendedToken.SelectSingleNode("LoginInfo/DomainName/text()");
                return node.Value;
            }
        }
    }
}
