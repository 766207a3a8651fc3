/*
 * Holds the identification shared by sample-extension keys: the ID, the display name and whether
 * the key is optional. It copies these from a SampleExtensionDescriptor and exposes them read-only
 * to the host through the key-identification interfaces. Because the class is abstract, only typed
 * subclasses such as the integer variant are instantiated.
 */
using System;

using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.RapidControl.KeyValueIdentificationInterfaces;

namespace Agilent.LCDrivers.RapidControl.CE
{
    public abstract class SampleExtensionConfigHelper : IRCKeyIdentification,
                                                         IRCKeyIdentificationSubItem
    {
        private string m_ID;
        private string m_Name;
        private bool m_Optional;

        public SampleExtensionConfigHelper() { }

        /// <summary>
        /// Copies the three common fields from the descriptor. A null descriptor throws as soon as
        /// its first property is read.
        /// </summary>
        public SampleExtensionConfigHelper(SampleExtensionDescriptor desc)
        {
            this.ID = desc.ID;
            this.Name = desc.Name;
            this.Optional = desc.Optional;
        }

        public String ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public String Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public Boolean Optional
        {
            get { return m_Optional; }
            set { m_Optional = value; }
        }

        #region IRCKeyIdentification member
        string IRCKeyIdentification.ID
        {
            get { return this.ID; }
        }

        string IRCKeyIdentification.Name
        {
            get { return this.Name; }
        }
        #endregion

        #region IRCKeyIdentificationSubItem member
        bool IRCKeyIdentificationSubItem.Optional
        {
            get { return this.Optional;}
        }
        /// <summary>
        /// Keys built from this class are always reported as not unique.
        /// </summary>
        bool IRCKeyIdentificationSubItem.Unique
        {
            get { return false; }
        }
        #endregion
    }
}
