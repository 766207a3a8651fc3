/*
 * Icon view model with a multi-state value that notifies on change and a ChangeStateEvent that
 * derived classes raise through OnChangeState.
 */
using System;
using System.Windows.Input;
using Agilent.RapidControl.UI.DashboardPlugInInterfaces;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    public abstract class MultipleStateIconViewModel : IconViewModelBase, IMultipleStateIconViewModel
    {
        public event EventHandler<ExecutedRoutedEventArgs> ChangeStateEvent;

        /// <summary>
        /// Forwards the given sender and arguments unchanged, so handlers see the original command
        /// source; with no handler attached nothing happens.
        /// </summary>
        protected virtual void OnChangeState(object sender, ExecutedRoutedEventArgs eventArgs)
        {
            if (ChangeStateEvent != null)
                ChangeStateEvent(sender, eventArgs);
        }

        private MultipleStateIconStateEnum m_multipleStateIconState;

        public MultipleStateIconStateEnum MultipleStateIconState
        {
            get { return m_multipleStateIconState; }
            set
            {
                // Notifies only when the state actually differs from the stored one.
                if (m_multipleStateIconState != value)
                {
                    m_multipleStateIconState = value;
                    OnPropertyChanged("MultipleStateIconState");
                }
            }
        }
    }
}
