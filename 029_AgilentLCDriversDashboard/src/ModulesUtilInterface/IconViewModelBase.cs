/*
 * Base view model for dashboard icons: holds visibility and tooltip with change notification, and
 * forwards configuration calls to virtual hooks that derived icons override.
 */
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    /// <summary>
    /// Base class of all icons
    /// </summary>
    public abstract class IconViewModelBase : NotifyPropertyChangedImpl,IIconViewModelBase
    {
        /// <summary>
        /// Starts as default(Visibility), which is Visible; the setter notifies only when the value
        /// differs.
        /// </summary>
        private Visibility m_visibility;

        private string m_tooltip;

        public Visibility Visibility
        {
            get { return m_visibility; }
            set
            {
                if (m_visibility != value)
                {
                    m_visibility = value;
                    OnPropertyChanged(@"Visibility");
                }
            }
        }

        public string ToolTip { get { return m_tooltip; } set { SetProperty(ref m_tooltip, value, @"ToolTip"); } }

        /// <summary>
        /// Passes config and status to the hook unchanged; the base hook does nothing, and so does
        /// the update hook below.
        /// </summary>
        public void SetConfiguration(IConfiguration config, IStatus status)
        {
            OnSetConfiguration(config, status);
        }


        protected virtual void OnSetConfiguration(IConfiguration config, IStatus status)
        {
        }

        public void UpdateConfiguration(IConfiguration config, IStatus status)
        {
            OnUpdateConfiguration(config, status);
        }

        protected virtual void OnUpdateConfiguration(IConfiguration config, IStatus status)
        {
        }
    }
}
