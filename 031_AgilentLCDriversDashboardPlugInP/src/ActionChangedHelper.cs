/*
 * Tracks the running action of each device number and publishes the state, times and texts of one
 * chosen action as change-notifying properties. Update records or drops a device's latest event
 * arguments, then UpdateCurrentActions recomputes the chosen action. When no device is running, it
 * resets everything to an idle, unknown-time, zero, empty-text action; otherwise it copies the
 * action picked by GetLongestAction. SetProperties assigns all six properties first and only then
 * raises ActionChangedEvent. It raises it at most once, and only if a change routed through
 * OnPropertyChanged has set the pending flag.
 */
namespace Agilent.LCDrivers.Dashboard.PlugInProvider
{
    using System;
    using System.Collections.Generic;
    using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
    using Agilent.RapidControl.UI.PlugInProviderInterfaces;

    internal class ActionChangedHelper : NotifyPropertyChangedImpl
    {
        #region Fields
        /// <summary>
        /// Latest event arguments per device number, holding only devices whose last reported state
        /// was running; a newer event for the same number overwrites the older one.
        /// </summary>
        private readonly Dictionary<int, ActionChangedEventArgs> m_activeActionChangedEvents =
            new Dictionary<int, ActionChangedEventArgs>();

        /// <summary>
        /// Set by any change passed through OnPropertyChanged and cleared only when
        /// ActionChangedEvent actually reaches a subscriber, so with no subscriber it stays set and
        /// the next SetProperties call raises the event even if nothing changed then.
        /// </summary>
        private bool m_isChangedEventNecessary;

        private RuntimeStateEnum m_actionState;

        private TimeToCompleteModeEnum m_timeToCompleteMode;

        private double m_elapsedTime;

        private double m_runtime;

        private string m_description;

        private string m_text;
        #endregion

        #region Constructors
        #endregion

        #region Properties
        public RuntimeStateEnum ActionState
        {
            get
            {
                return m_actionState;
            }

            private set
            {
                if (m_actionState != value)
                {
                    m_actionState = value;
                    OnPropertyChanged("ActionState");
                }
            }
        }

        public TimeToCompleteModeEnum TimeToCompleteMode
        {
            get
            {
                return m_timeToCompleteMode;
            }

            private set
            {
                if (m_timeToCompleteMode != value)
                {
                    m_timeToCompleteMode = value;
                    OnPropertyChanged("TimeToCompleteMode");
                }
            }
        }

        public double ElapsedTime
        {
            get
            {
                return m_elapsedTime;
            }

            private set
            {
                SetProperty(ref m_elapsedTime, value, "ElapsedTime");
            }
        }

        public double Runtime
        {
            get
            {
                return m_runtime;
            }

            private set
            {
                SetProperty(ref m_runtime, value, "Runtime");
            }
        }

        public string Description
        {
            get
            {
                return m_description;
            }

            private set
            {
                SetProperty(ref m_description, value, "Description");
            }
        }

        public string Text
        {
            get
            {
                return m_text;
            }

            private set
            {
                SetProperty(ref m_text, value, "Text");
            }
        }
        #endregion

        #region Events
        public event EventHandler<EventArgs> ActionChangedEvent;

        #endregion

        #region Methods

        /// <summary>
        /// Besides the normal notification, this marks the aggregate event as pending, which lets
        /// SetProperties batch six property updates into at most one ActionChangedEvent.
        /// </summary>
        protected override void OnPropertyChanged(string name)
        {
            base.OnPropertyChanged(name);
            m_isChangedEventNecessary = true;
        }
        private void OnActionChanged()
        {
            if (this.ActionChangedEvent != null)
            {
                this.ActionChangedEvent(this, EventArgs.Empty);
                m_isChangedEventNecessary = false;
            }
        }

        /// <summary>
        /// A running state adds or replaces the entry for deviceNumber; any other state removes it,
        /// and a number that is not present is ignored. The chosen action is recomputed from the
        /// remaining entries on every call, whether or not the dictionary changed.
        /// </summary>
        internal void Update(string deviceName, int deviceNumber, ActionChangedEventArgs e)
        {
            if (e.RuntimeState == RuntimeStateEnum.RUN_STATE_RUNNING)
            {
                m_activeActionChangedEvents[deviceNumber] = e;
            }
            else if (m_activeActionChangedEvents.ContainsKey(deviceNumber))
            {
                m_activeActionChangedEvents.Remove(deviceNumber);
            }

            UpdateCurrentActions(m_activeActionChangedEvents);
        }

        private void UpdateCurrentActions(IDictionary<int, ActionChangedEventArgs> activeActions)
        {
            if (activeActions.Count == 0)
            {
                ResetActions();
                return;
            }

            ActionChangedEventArgs longestRemainingRuntime = GetLongestAction(activeActions.Values);
            SetProperties(longestRemainingRuntime);
        }

        private void SetProperties(ActionChangedEventArgs action)
        {
            ActionState = action.RuntimeState;
            TimeToCompleteMode = action.TimeToCompleteMode;
            Runtime = action.TimeToComplete;
            ElapsedTime = action.ElapsedTime;
            Text = action.Text;
            Description = action.Description;
            // Checked after all six assignments so listeners see a consistent set of values.
            if (m_isChangedEventNecessary)
            {
                OnActionChanged();
            }
        }

        private void ResetActions()
        {
            // A placeholder action lets a reset reuse the same change detection and event path as
            // a real update.
            SetProperties(new ActionChangedEventArgs(RuntimeStateEnum.RUN_STATE_IDLE, TimeToCompleteModeEnum.TIME_TO_COMPLETE_UNKNOWN, 0, 0, string.Empty) { Text = string.Empty, Description = string.Empty });
        }

        /// <summary>
        /// A VALID-mode action stops the search at once, so the first such action in dictionary
        /// enumeration order wins regardless of times. Otherwise the action with the smallest
        /// remaining time, TimeToComplete minus ElapsedTime, is kept: remaining times of 30 and 10
        /// give the 10 one, and on a tie the earlier one stays.
        /// </summary>
        private static ActionChangedEventArgs GetLongestAction(IEnumerable<ActionChangedEventArgs> activeActions)
        {
            ActionChangedEventArgs longestAction = null;

            foreach (ActionChangedEventArgs action in activeActions)
            {
                if (action.TimeToCompleteMode == TimeToCompleteModeEnum.TIME_TO_COMPLETE_VALID)
                {
                    longestAction = action;
                    break;
                }
                else
                {
                    if (longestAction == null)
                    {
                        longestAction = action;
                    }
                    else if ((
                        longestAction.TimeToComplete - longestAction.ElapsedTime) > (action.TimeToComplete - action.ElapsedTime))
                    {
                        longestAction = action;
                    }
                }
            }

            // Reached only with an empty input, which UpdateCurrentActions rules out by resetting
            // instead.
            if (longestAction == null)
            {
                throw new Exception("no longest remaining runtime found, perhaps there is no active action");
            }
            return longestAction;
        }
        #endregion
    }
}
