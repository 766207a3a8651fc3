/*
 * A fake dashboard plug-in that the provider's aggregation can consume without any UI. It keeps
 * its configuration XML and provider from construction and exposes basic states and state infos
 * that a test sets directly through two helper fields. It also acts as its own wrapper. A test may
 * attach a real status bar information object; otherwise the fake reports itself, with no EMF,
 * header or additional text. Status updates and request responses are ignored, and none of its
 * events is ever raised.
 */
using System;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.LCDrivers.Dashboard.PlugInProvider;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.RapidControl.DataInterfaces;
using Agilent.RapidControl.UI.DashboardPlugInInterfaces;

namespace Dashboard.Tests
{
    /// <summary>
    /// A module plug-in as the provider sees it (the WPF plug-ins of 019-039 cannot run here):
    /// created like them with (configuration XML, provider), its basic states set by the test.
    /// </summary>
    public class FakePlugIn : IDashboardPlugIn, IRCDeviceStatusBarInformation, IPlugInWrapper
    {
        public FakePlugIn(string configXml, IPlugInProvider provider)
        {
            ConfigXml = configXml;
            Provider = provider;
        }

        public string ConfigXml { get; private set; }
        public IPlugInProvider Provider { get; private set; }
        /// <summary>
        /// Tests set run and ready states here; DeviceStates returns this same instance, so the
        /// changes show without any event.
        /// </summary>
        public readonly BasicStateHelper States = new BasicStateHelper();
        public readonly BasicStateInfoHelper Infos = new BasicStateInfoHelper();

        IDashboardPlugIn IPlugInWrapper.PlugIn { get { return this; } }
        /// <summary>
        /// When this is null, StatusBarInformation falls back to the fake itself and its helper
        /// states; StatusBarTests sets it to a real LC status bar.
        /// </summary>
        public IRCDeviceStatusBarInformation StatusBar;
        public IRCDeviceStatusBarInformation StatusBarInformation { get { return StatusBar ?? this; } }
        public IRCBasicStateInfos DeviceStateInfos { get { return Infos; } }
        public IRCBasicStates DeviceStates { get { return States; } }
        public IRCEMFInformation EMFInformation { get { return null; } }
        public string AdditionalText { get { return null; } }
        public string AdditionalTextToolTip { get { return null; } }
        public IRCDeviceHeaderInformation DeviceHeaderInformation { get { return null; } }
        public int DeviceNumber { get; set; }
        public object PluginResourceDictionary { get { return null; } }
        public event EventHandler<EventArgs> HeaderInformationChangedEvent;
        public event EventHandler<EventArgs> StatusBarInformationChangedEvent;
        public event EventHandler<LCRuntimeChangedEventArgs> RuntimeChangedEvent;
        public event EventHandler<LCRuntimeChangedEventArgs> PostRuntimeChangedEvent;
        /// <summary>
        /// Only the configuration text is replaced; the provider stored at construction is never
        /// used by the fake.
        /// </summary>
        public void UpdateConfiguration(string configXml) { ConfigXml = configXml; }
        public void UpdateStatus(string statusXml) { }
        public void ReturnedRequestResponse(string response) { }
    }
}
