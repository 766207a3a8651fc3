/*
 * Wraps a background module's process interface, built from its registration and configuration
 * XML, and forwards each of its four events to the owning BackgroundEditAdapter with event info
 * naming the adapter and the interface. If creating or configuring the interface throws, the
 * object is still constructed but reports IsValid false. Request-response events are answered back
 * to the interface with the data the adapter supplies. Uninitialize detaches the handlers and
 * disposes the interface.
 */
using System.Windows.Forms;

using Agilent.ChemStation.RapidControl.Common;
using Agilent.ChemStation.RapidControl.Configuration;
using Agilent.ChemStation.RapidControl.Diagnostics;
using Agilent.ChemStation.RapidControl.InterfaceWrapper;
using Agilent.ChemStation.RapidControl.PersistStorage;
using Agilent.ChemStation.RapidControl.Registration;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.Types;

namespace Agilent.ChemStation.RapidControl.ObveTo {
    internal class BackgroundEditObject {
        RCProcessIF m_BGMProcessIF;
        readonly string m_BGMRegister;
        readonly BackgroundEditAdapter m_backgroundEditAdapter;

        /// <summary>
        /// The register name is stored even when creating the interface fails.
        /// </summary>
        public BackgroundEditObject(BackgroundEditAdapter backgroundEditAdapter, ModuleInfo ModuleInfo, string ConfigXML, string BGMRegister) {
            this.m_backgroundEditAdapter = backgroundEditAdapter;
            this.m_BGMRegister = BGMRegister;

            try {
                m_BGMProcessIF = new RCProcessIF(
                    ModuleInfo.RCModuleRegistration.Interfaces.ProcessIF.Assembly,
                    ModuleInfo.RCModuleRegistration.Interfaces.ProcessIF.Class, null);

                // Configuration is applied before any event handler is attached.
                m_BGMProcessIF.IRCProcessIFBase_SetConfigSettings(ConfigXML);
                m_BGMProcessIF.DirectControl += BGMProcessIF_DirectControl;
                m_BGMProcessIF.DriverRequest += BGMProcessIF_DriverRequest;
                m_BGMProcessIF.LogEntry += BGMProcessIF_LogEntry;
                m_BGMProcessIF.RequestResponse += BGMProcessIF_RequestResponse;
            }
            catch {
                // An exception from creating, configuring or subscribing is swallowed, and a null
                // interface marks the object invalid.
                m_BGMProcessIF = null;
            }
        }

        /// <summary>
        /// True when a non-empty register name was given.
        /// </summary>
        public bool IsLinkedRegister {
            get {
                return !string.IsNullOrEmpty(m_BGMRegister);
            }
        }

        public bool IsValid {
            get {
                return m_BGMProcessIF != null;
            }
        }

        /// <summary>
        /// Set and read by the owner; nothing in this class uses it.
        /// </summary>
        public MethodFile MethodFile {
            get;
            set;
        }

        public RCProcessIF ProcessIF {
            get {
                return m_BGMProcessIF;
            }
        }

        public string Register {
            get {
                return m_BGMRegister;
            }
        }

        /// <summary>
        /// A repeat call finds the interface null and does nothing.
        /// </summary>
        public void Uninitialize() {
            if (m_BGMProcessIF != null) {
                m_BGMProcessIF.DirectControl -= BGMProcessIF_DirectControl;
                m_BGMProcessIF.DriverRequest -= BGMProcessIF_DriverRequest;
                m_BGMProcessIF.LogEntry -= BGMProcessIF_LogEntry;
                m_BGMProcessIF.RequestResponse -= BGMProcessIF_RequestResponse;
                m_BGMProcessIF.Dispose();
                m_BGMProcessIF = null;
            }
        }

        void BGMProcessIF_DirectControl(string xmlData) {
            m_backgroundEditAdapter.Fire_OnDirectControl(RCAEventInfo.CreateRCEvent(m_backgroundEditAdapter, m_BGMProcessIF), xmlData);
        }

        void BGMProcessIF_DriverRequest(string[] identifiers, ref IRCDriverRequest[] DriverRequestList) {
            m_backgroundEditAdapter.Fire_OnDriverRequest(RCAEventInfo.CreateRCEvent(m_backgroundEditAdapter, m_BGMProcessIF), identifiers, ref DriverRequestList);
        }

        void BGMProcessIF_LogEntry(string strLogMessage, string strENErrorMessage) {
            m_backgroundEditAdapter.Fire_OnLogError(RCAEventInfo.CreateRCEvent(m_backgroundEditAdapter, m_BGMProcessIF), ELogErrorCodes.ILogErrorCode_ILE_GENERAL, strLogMessage, strENErrorMessage);
        }

        void BGMProcessIF_RequestResponse(string xmlData) {
            // Starts empty and may be filled by the adapter's handlers through ref. The result is
            // returned to the interface only when it supports the control interface; otherwise the
            // request gets no answer.
            string responseData = string.Empty;
            m_backgroundEditAdapter.Fire_OnRequestResponse(RCAEventInfo.CreateRCEvent(m_backgroundEditAdapter, m_BGMProcessIF), xmlData, ref responseData);
            if (m_BGMProcessIF.IsIRCProcessIFControlSupported()) {
                m_BGMProcessIF.IRCProcessIFControl_ReturnedRequestResponse(responseData);
            }
        }

    }
}
