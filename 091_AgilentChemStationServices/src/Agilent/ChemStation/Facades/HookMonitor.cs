/*
 * Raises Elapsed after Interval milliseconds without user input. A repeating timer fires Elapsed,
 * and keyboard activity or mouse activity other than pointer movement restarts its countdown. The
 * hooks are created on demand and installed or removed through MonitorKeyboard and MonitorMouse.
 * Enabled, Interval and SynchronizingObject pass straight through to the timer.
 */
using Agilent.ChemStation.Services;
using Agilent.Win32;
using System;
using System.ComponentModel;
using System.Timers;

namespace Agilent.ChemStation.Facades
{
    internal class HookMonitor
    {
        /// <summary>
        /// Backing delegate for the Elapsed event; subscribers receive this monitor as sender, not
        /// the timer.
        /// </summary>
        private ElapsedEventHandler elapsedEventHandler;
        private Timer monitorTimer;
        private LocalWindowsHook keyboardHook;
        private LocalWindowsHook mouseHook;

        public event ElapsedEventHandler Elapsed
        {
            add { elapsedEventHandler += value; }
            remove { elapsedEventHandler -= value; }
        }

        public HookMonitor()
        {
            monitorTimer = new Timer();
            // AutoReset keeps firing every Interval while no input arrives, so idleness is
            // reported repeatedly, not just once.
            monitorTimer.AutoReset = true;
            monitorTimer.Elapsed += TimerElapsed;
        }

        public Boolean Enabled
        {
            get { return monitorTimer.Enabled; }
            set { monitorTimer.Enabled = value; }
        }

        public double Interval
        {
            get { return monitorTimer.Interval; }
            set { monitorTimer.Interval = value; }
        }

        public ISynchronizeInvoke SynchronizingObject
        {
            get { return monitorTimer.SynchronizingObject; }
            set { monitorTimer.SynchronizingObject = value; }
        }

        public Boolean MonitorKeyboard
        {
            get { return KeyboardHook.Installed; }
            set 
            {
                if (value)
                {
                    KeyboardHook.Install();
                    // Any keyboard hook callback counts as activity; the key itself is not
                    // inspected.
                    KeyboardHook.HookInvoked += delegate(object sender, HookEventArgs eventArgs)
                    {
                        Reset();
                    };
                }
                else
                {
                    KeyboardHook.Uninstall();
                }
            }
        }

        public Boolean MonitorMouse
        {
            get { return MouseHook.Installed; }
            set
            {
                if (value)
                {
                    MouseHook.Install();
                    MouseHook.HookInvoked += delegate(object sender, HookEventArgs eventArgs)
                    {
                        // For the mouse hook, wParam carries the mouse message identifier, cast
                        // here so it can be compared with the move messages.
                        NativeMethods.WindowMessages wParam = (NativeMethods.WindowMessages)((IntPtr)eventArgs.wParam).ToInt32();
                        // Pure pointer movement, in the client or non-client area, is ignored, so
                        // only button and other non-move mouse messages restart the countdown.
                        if (wParam != NativeMethods.WindowMessages.WM_MOUSEMOVE && wParam != NativeMethods.WindowMessages.WM_NCMOUSEMOVE)
                        {
                            Reset();
                        }
                    };
                }
                else
                {
                    MouseHook.Uninstall();
                }
            }
        }

        /// <summary>
        /// Subscribers run on the timer's callback thread, or through SynchronizingObject when one
        /// is set.
        /// </summary>
        protected void OnElapsed(ElapsedEventArgs e)
        {
            if (elapsedEventHandler != null)
            {
                elapsedEventHandler(this, e);
            }
        }

        private void TimerElapsed(object sender, ElapsedEventArgs e)
        {
            OnElapsed(e);
        }

        private void Reset()
        {
            // Assigning Interval to itself on an enabled timer restarts its countdown without
            // changing the period; with Interval 60000, a key press 50 s in moves the next Elapsed
            // to 60 s after that key press.
            monitorTimer.Interval = monitorTimer.Interval;
        }

        private LocalWindowsHook KeyboardHook
        {
            get
            {
                // Created on first access, so no hook object exists until monitoring is requested
                // or queried.
                if (keyboardHook == null)
                {
                    keyboardHook = new LocalWindowsHook(HookType.WH_KEYBOARD);
                }
                return keyboardHook;
            }
        }

        private LocalWindowsHook MouseHook
        {
            get
            {
                if (mouseHook == null)
                {
                    mouseHook = new LocalWindowsHook(HookType.WH_MOUSE);
                }
                return mouseHook;
            }
        }
    }
}
