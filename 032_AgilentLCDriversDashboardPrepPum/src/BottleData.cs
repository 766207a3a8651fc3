/*
 * Holds the bindable display state of one bottle: the text in and under it, the tooltip, the fill
 * level and the limit status. It also offers a dashboard device action for showing bottle
 * fillings. Every setter raises a change notification only when the value differs, so bound views
 * refresh on real changes.
 */
using System.Windows.Input;
using Agilent.LCDrivers.Dashboard.LCDriversModulesUtil;


namespace Agilent.LCDrivers.Dashboard.PrepPumpCluster
{
    public class BottleData : PlugInCommandSink, IBottleData
    {
        /// <summary>
        /// Static, so there is a single routed command instance; ShowBottleFillingsDeviceAction
        /// returns this same instance as its Command.
        /// </summary>
        public static RoutedUICommand ShowBottleFillingsCommand = new RoutedUICommand();

        public ShowBottleFillingsDeviceAction ShowBottleFillingsDeviceAction
        {
            get { return m_showBottleFillingsDeviceAction; }
        }

        protected override System.Collections.Generic.List<MenuItemModel> GetDeviceActions()
        {
            var actions = base.GetDeviceActions();
            // Whatever actions the base list holds are discarded, which leaves the show-fillings
            // action as the only entry.
            actions.Clear();
            actions.Add(ShowBottleFillingsDeviceAction);
            return actions;
        }

        private readonly ShowBottleFillingsDeviceAction m_showBottleFillingsDeviceAction = new ShowBottleFillingsDeviceAction();

        private string m_textInBottle;

        public string TextInBottle
        {
            get { return m_textInBottle; }
            set { SetProperty(ref m_textInBottle, value, "TextInBottle"); }
        }

        private string m_textUnderBottle;

        public string TextUnderBottle
        {
            get { return m_textUnderBottle; }
            set { SetProperty(ref m_textUnderBottle, value, "TextUnderBottle"); }
        }

        private string m_toolTip;

        public string ToolTip
        {
            get { return m_toolTip; }
            set { SetProperty(ref m_toolTip, value, "ToolTip"); }
        }

        private double m_filling;

        public double Filling
        {
            get { return m_filling; }
            set { SetProperty(ref m_filling, value, "Filling"); }
        }

        private BottleStatusEnum m_bottleFillingStatus;

        public BottleStatusEnum Status
        {
            get
            {
                return m_bottleFillingStatus;
            }
            set
            {
                // Because of the equality check, assigning the same status again raises no Status
                // notification.
                if (m_bottleFillingStatus != value)
                {
                    m_bottleFillingStatus = value;
                    OnPropertyChanged("Status");
                }
            }
        }
    }
}
