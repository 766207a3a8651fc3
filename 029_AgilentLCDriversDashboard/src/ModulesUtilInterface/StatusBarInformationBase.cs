/*
 * Keeps a device's status-bar data (EMF state, basic device states and their descriptions,
 * additional text, and acquisition-job flag) in step with its configuration and status objects.
 * The constructor subscribes to both objects' ObjectChanged events and runs one update of each
 * immediately. Every status update asks the EMF view model, the acquisition-job check and the
 * derived class's OnStatusChanged whether anything changed. It raises StatusChangedEvent once if
 * any of them did. Derived classes fill states and texts through UpdateBasicStates,
 * UpdateBasicStateInfos and the protected text properties, and report changes through their
 * OnConfigChanged and OnStatusChanged results.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Agilent.LCDrivers.RapidControl.DataHelper;
using Agilent.RapidControl.UI.DashboardPlugInInterfaces;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.RapidControl.Types;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
// ReSharper disable ExperimentalFeature
    public abstract class StatusBarInformationBase : NotifyPropertyChangedImpl, IRCDeviceStatusBarInformation
// ReSharper restore ExperimentalFeature
    {
        #region Member data
        /// <summary>
        /// Created once in the constructor by the derived factory method and never replaced; the
        /// EMF interface property and every status update use this instance.
        /// </summary>
        private readonly EMFControlViewModel m_emfInformation;
        private string m_additionalText;
        private string m_additionalTextToolTip;
        private bool m_isAcquisitionJobExecuting;

        #endregion

        #region Events
        public event EventHandler<EventArgs> StatusChangedEvent;

        #endregion

        #region Construtor
        protected StatusBarInformationBase(IConfiguration config, IStatus status)
        {
            // The EMF view model must exist before the first Update(status) call below, which
            // dereferences it. Because this runs in the base constructor, this override and the
            // ones called by the two updates run before the derived constructor body.
            m_emfInformation = CreateEMFInformation();

            // The senders are cast back to the concrete interfaces so that the matching Update
            // overload is chosen; a sender of another type would throw InvalidCastException.
            config.ObjectChanged += (sender, e) => Update((IConfiguration)sender);
            status.ObjectChanged += (sender, e) => Update((IStatus)sender);

            // Update the state when we are created
            Update(config);
            // The initial config and status updates can already raise StatusChangedEvent, but no
            // subscriber can be attached yet inside the constructor.
            Update(status);
        }

        protected abstract EMFControlViewModel CreateEMFInformation();

        #endregion

        #region Private stuff
        /// <summary>
        /// The basic-state and state-info helpers are kept for the object's lifetime and mutated in
        /// place by the Update methods below, so the interface properties always return the same
        /// instances.
        /// </summary>
        private readonly BasicStateHelper m_basicState = new BasicStateHelper();
        private readonly BasicStateInfoHelper m_basicStateInfo = new BasicStateInfoHelper();

        #endregion

        #region IRCDeviceStatusBarInformation

        IRCEMFInformation IRCDeviceStatusBarInformation.EMFInformation { get { return m_emfInformation; } }
        string IRCDeviceStatusBarInformation.AdditionalText { get { return m_additionalText; } }
        string IRCDeviceStatusBarInformation.AdditionalTextToolTip { get { return m_additionalTextToolTip; } }
        Agilent.RapidControl.DataInterfaces.IRCBasicStateInfos IRCDeviceStatusBarInformation.DeviceStateInfos { get { return m_basicStateInfo; } }
        Agilent.RapidControl.DataInterfaces.IRCBasicStates IRCDeviceStatusBarInformation.DeviceStates { get { return m_basicState; } }
        #endregion

        #region IBusinessObject

        private void Update(IConfiguration newConfiguration)
        {
            // Config changes raise StatusChangedEvent only when the derived class reports a
            // change, because the default OnConfigChanged returns false.
            bool updated = OnConfigChanged(newConfiguration);

            if (updated && StatusChangedEvent != null)
            {
                StatusChangedEvent(this, EventArgs.Empty);
            }
        }

        protected virtual bool OnConfigChanged(IConfiguration newConfiguration)
        {
            return false;
        }

        private void Update(IStatus status)
        {
            // calculate the new status
            bool updated = m_emfInformation.UpdateEMF(status);
            // Each check runs unconditionally so that every part refreshes its state; the results
            // are OR-ed rather than short-circuited.
            bool acquisitionJobUpdated = UpdateAcquisitionJobExecuting(status);
            updated |= acquisitionJobUpdated;

            // Derived classes update basic states and texts here, and a true result forces the
            // change event even if EMF and acquisition state are unchanged.
            bool statusUpdatedInDerivedClasses = OnStatusChanged(status);
            updated |= statusUpdatedInDerivedClasses;

            // send change event if status has updated
            if (updated && StatusChangedEvent != null)
            {
                StatusChangedEvent(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Acquisition flag
        /// <summary>
        /// These setters only assign the field and raise nothing; a consumer sees the new text only
        /// after a true result from OnStatusChanged or OnConfigChanged raises StatusChangedEvent.
        /// </summary>
        protected string AdditionalText
        {
            get { return m_additionalText; }
            set { m_additionalText=value;}
        }
        protected string AdditionalTextToolTip
        {
            get { return m_additionalTextToolTip; }
            set { m_additionalTextToolTip=value;}
        }

        /// <summary>
        /// Writes the field directly instead of through the IsAcquisitionJobExecuting setter, and
        /// returns true only when the flag has flipped (false to true or true to false).
        /// </summary>
        private bool UpdateAcquisitionJobExecuting(IStatus status)
        {
            bool newIsExecuting = GetAcquisitionJobExecuting(status);
            if (IsAcquisitionJobExecuting != newIsExecuting)
            {
                m_isAcquisitionJobExecuting = newIsExecuting;
                return true;
            }
            return false;
        }

        protected bool IsAcquisitionJobExecuting
        {
            get { return m_isAcquisitionJobExecuting; }
            set { SetProperty(ref m_isAcquisitionJobExecuting, value, ""); }
        }

        /// <summary>
        /// Gets the status information whether an acquisition job is currently running
        /// 
        /// Make sure that IsAcquisitionJobExecuting property of the derived view model 
        /// gets updated appropriately
        /// </summary>
        /// <param name="status">Updated status</param>
        protected abstract bool GetAcquisitionJobExecuting(IStatus status);
        #endregion

        #region OnEvent Handling
        /// <summary>
        /// The default result is the one that m_emfInformation.UpdateEMF gives for this status.
        /// Overrides can return their own change flag, for example the result of UpdateBasicStates.
        /// </summary>
        protected virtual bool OnStatusChanged(IStatus status)
        {
            return m_emfInformation.UpdateEMF(status);
        }
        #endregion

        #region BasicStates
        /// <summary>
        /// Updates the instance of the inbuild BasicState instance.
        /// If any update is detected this method will return true
        /// </summary>
        /// <param name="notreadystate">value of the state</param>
        /// <param name="errorstate">value of the state</param>
        /// <param name="runstate">value of the state</param>
        /// <param name="connectionstate">value of the state</param>
        /// <returns>true if there is a change of any state</returns>
        protected bool UpdateBasicStates(EDeviceReadyStates notreadystate, EDeviceErrorStates errorstate, EDeviceRunStates runstate, EDeviceConnectionStates connectionstate)
        {
            // Compares the four incoming states with the stored ones, then overwrites all four
            // either way. Example: if only RunState differs, the result is true and the stored
            // helper now holds the new run state.
            bool updateStates = false;

            var basicStates = new BasicStateHelper
            {
                ConnectionState = connectionstate,
                ErrorState = errorstate,
                ReadyState = notreadystate,
                RunState = runstate
            };

            if (m_basicState.ConnectionState != basicStates.ConnectionState ||
                    m_basicState.ErrorState != basicStates.ErrorState ||
                    m_basicState.ReadyState != basicStates.ReadyState ||
                    m_basicState.RunState != basicStates.RunState)
            {
                updateStates = true;
            }

            m_basicState.ConnectionState = basicStates.ConnectionState;
            m_basicState.ErrorState = basicStates.ErrorState;
            m_basicState.ReadyState = basicStates.ReadyState;
            m_basicState.RunState = basicStates.RunState;

            return updateStates;
        }

        /// <summary>
        /// Each info list always ends up with exactly one entry, even when a description is null.
        /// Example: the first call, with empty stored lists, sees count 1 against 0 and returns
        /// true; repeating the same three descriptions then returns false.
        /// </summary>
        protected bool UpdateBasicStateInfos(string notReadyDescription, string errorDescription, string offlineDescription)
        {
            var updateStateInfos = false;

            // Update State Information

            var compareHelper = new BasicStateInfoHelper();
            compareHelper.NotReadyInfo.AddRange(new List<string> { notReadyDescription });
            compareHelper.ErrorInfo.AddRange(new List<string> { errorDescription });
            compareHelper.OfflineInfo.AddRange(new List<string> { offlineDescription });

            
            // The comparison is made before the stored lists are cleared, because clearing first
            // would always make them differ.
            if (!AreStateInfoEqual(compareHelper, m_basicStateInfo))
            {
                updateStateInfos = true;
            }
            
            // The stored lists are cleared and refilled in place rather than replaced, since the
            // DeviceStateInfos property hands out this same helper instance.
            m_basicStateInfo.NotReadyInfo.Clear();
            m_basicStateInfo.ErrorInfo.Clear();
            m_basicStateInfo.OfflineInfo.Clear();

            m_basicStateInfo.NotReadyInfo.AddRange(compareHelper.NotReadyInfo);
            m_basicStateInfo.ErrorInfo.AddRange(compareHelper.ErrorInfo);
            m_basicStateInfo.OfflineInfo.AddRange(compareHelper.OfflineInfo);

            return updateStateInfos;
        }


        private static bool AreStateInfoEqual(BasicStateInfoHelper bsiHelper1,
                                              BasicStateInfoHelper bsiHelper2)
        {
            // Count mismatches are rejected first, which guarantees the index-based AreEqual below
            // never reads past the end of the second list.
            if (bsiHelper1.NotReadyInfo.Count != bsiHelper2.NotReadyInfo.Count ||
                bsiHelper1.ErrorInfo.Count != bsiHelper2.ErrorInfo.Count ||
                bsiHelper1.OfflineInfo.Count != bsiHelper2.OfflineInfo.Count)
            {
                return false;
            }

            if (AreEqual(bsiHelper1.NotReadyInfo, bsiHelper2.NotReadyInfo) &&
                AreEqual(bsiHelper1.ErrorInfo, bsiHelper2.ErrorInfo) &&
                AreEqual(bsiHelper1.OfflineInfo, bsiHelper2.OfflineInfo))
            {
                return true;
            }

            return false;
        }

        // This is a valid equality check as the count of the lists already has been checked
        // before
        // ReSharper disable LoopCanBeConvertedToQuery
        private static bool AreEqual(IList<string> list1, IList<string> list2)
        // ReSharper restore LoopCanBeConvertedToQuery
        {
            // String inequality here is an ordinal, case-sensitive value comparison that also
            // treats two null entries as equal.
            for (int i = 0; i < list1.Count; i++)
            {
                if (list1[i] != list2[i])
                {
                    return false;
                }
            }

            return true;
        }
        #endregion
    }
}
