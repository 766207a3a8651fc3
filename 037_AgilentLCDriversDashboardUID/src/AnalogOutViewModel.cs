/*
 * Keeps the analog-output display text current: which signal drives the analog output, and whether
 * the test signal is active. The configuration supplies a cached source name and display
 * identifier. The status object decides whether those or the test-signal resources are shown.
 * SetConfiguration must come first, because it alone subscribes to status changes;
 * UpdateConfiguration only refreshes the cached values and re-reads the status.
 */
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.UID.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.UID
{
    using Agilent.LCDrivers.Dashboard.UID.Properties;

    public class AnalogOutViewModel : NotifyPropertyChangedImpl
    {
        private string m_analogOutSourceName;
        /// <summary>
        /// Subscribes a handler on each call, so calling it twice with one status would refresh
        /// twice per change. The direct UpdateAnalogOutSource call fills the properties before any
        /// change event arrives.
        /// </summary>
        internal void SetConfiguration(IUIDConfiguration config, IUIDStatus status)
        {
            UpdateConfigInfo(config);
            status.ObjectChanged += (s, e) => UpdateAnalogOutSource((IUIDStatus) s);
            UpdateAnalogOutSource(status);
        }

        internal void UpdateConfiguration(IUIDConfiguration config, IUIDStatus status)
        {
            UpdateConfigInfo(config);
            UpdateAnalogOutSource(status);
        }

        private void UpdateConfigInfo(IUIDConfiguration config)
        {
            // When the configuration names no source, the cached values keep what an earlier
            // configuration set, or null on the first call, which string.Format turns into an
            // empty part.
            if (config.AnalogOutSourceSpecified)
            {
                m_analogOutSourceDescriptionFromConfig = config.AnalogOutSource.AnalogOutSourceDisplayIdentifier;
                m_analogOutSourceNameFromConfig = config.AnalogOutSource.SourceModuleType;
            }
        }

        private void UpdateAnalogOutSource(IUIDStatus status)
        {
            IsTestSignalActive = status.AnalogOutTestSignalEnabled;
            // The test signal overrides the configured source, and its resource text appears in
            // both the description and the name.
            if (status.AnalogOutTestSignalEnabled)
            {
                AnalogOutSourceDescription = string.Format("{0} {1}", Resources.SignalOnAnalogOut, Resources.AnalogOutTestSignal);
                AnalogOutSourceName = Resources.AnalogOutTestSignal;
            }
            else
            {
                AnalogOutSourceDescription = string.Format("{0} {1}", Resources.SignalOnAnalogOut, m_analogOutSourceDescriptionFromConfig);
                AnalogOutSourceName = m_analogOutSourceNameFromConfig;
            }
        }

        public string AnalogOutSourceName
        {
            get { return m_analogOutSourceName; }
            private set
            {
                SetProperty(ref m_analogOutSourceName, value);
            }
        }

        private string m_analogOutSourceDescription;
        public string AnalogOutSourceDescription
        {
            get { return m_analogOutSourceDescription; }
            private set
            {
                SetProperty(ref m_analogOutSourceDescription, value);
            }
        }

        private bool m_isTestSignalActive;
        public bool IsTestSignalActive { get { return m_isTestSignalActive; } 
            
            private set
            {
                SetProperty(ref m_isTestSignalActive, value);
            }
        }
        private string m_analogOutSourceNameFromConfig;
        private string m_analogOutSourceDescriptionFromConfig;
    }
}
