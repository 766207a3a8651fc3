/*
 * Runs a driver item either by showing it in a modal DeviceActionHost window or by calling its own
 * Execute. Execute picks the path from the item's runtime type, and ShowDialog builds, owns and
 * disposes the host window for one call. Configuration and Status are plain get/set stores.
 * GetTopMostParent climbs an element's Parent chain.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase.UIControls.Base;

namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
{
    internal class DeviceActionExecuter
    {
        private ILCConfiguration m_configuration = null;
        private ILCStatus m_status = null;

        public ILCConfiguration Configuration
        {
            get
            {
                return this.m_configuration;
            }
            set
            {
                this.m_configuration = value;
            }
        }

        public ILCStatus Status
        {
            get
            {
                return this.m_status;
            }
            set
            {
                this.m_status = value;
            }
        }
        public void Execute(ItemBase driverItem)
        {
            // UI items go to a window. Any other item is cast to ActionItemBase, so an item of
            // neither kind throws InvalidCastException.
            if (driverItem is UIItemBase)
            {
                ShowDialog((UIItemBase)driverItem);
            }
            else
            {
                ((ActionItemBase)driverItem).Execute();
            }
        }

        private void ShowDialog(UIItemBase driverAction)
        {
            // The using block disposes the host once ShowDialog returns or the modeless branch
            // throws.
            using (DeviceActionHost deviceActionHost = new DeviceActionHost())
            {
                WindowInteropHelper windowInteropHelper = new WindowInteropHelper(deviceActionHost);
                // Owner choice: the main window when a WPF Application exists. Otherwise the
                // host's own HwndSource handle. If neither, the window is centred on screen.
                if (Application.Current != null)
                {
                    deviceActionHost.Owner = Application.Current.MainWindow;
                }
                else
                {
                    HwndSource hwndSource = PresentationSource.FromDependencyObject(deviceActionHost) as HwndSource;
                    if (hwndSource != null)
                    {
                        var h = hwndSource.Handle;
                        windowInteropHelper.Owner = hwndSource.Handle;
                    }
                    else
                    {
                        deviceActionHost.WindowStartupLocation = WindowStartupLocation.CenterScreen;
                    }
                }

                // The action and caption are set before showing, because ShowDialog blocks until
                // the window closes.
                deviceActionHost.AddAction(driverAction);
                deviceActionHost.Title = driverAction.Caption;
                // Only EUIMode.Modal is shown. Any other mode throws NotSupportedException after
                // the host was filled, and the host is still disposed.
                if (driverAction.Mode == EUIMode.Modal)
                {
                    deviceActionHost.ShowDialog();
                }
                else
                {
                    // Should be never reached, because driver action will also allways be modal,
                    // because of the possibility to cancel other modal execution.
                    throw new NotSupportedException("Modeless device action UIs are not supported");
                }
            }
        }

        /// <summary>
        /// Recurses through Parent until it reaches a Window or an element with no parent, and
        /// returns that element. A Window passed in is returned as is.
        /// </summary>
        private static FrameworkElement GetTopMostParent(FrameworkElement frameworkElement)
        {
            if (frameworkElement.Parent != null && !(frameworkElement is Window))
            {
                return GetTopMostParent((FrameworkElement)frameworkElement.Parent);
            }
            else
            {
                return frameworkElement;
            }
        }
    }
}
