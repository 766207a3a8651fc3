/*
 * Holds fixed values for a valve's layout, position, position text and selection angle, and raises
 * property-change notifications through its base class so bound controls update. The constructor
 * sets every property, so a bound view has values to show at once.
 */
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.DashboardControlLib
{
    public class ValveControlSampleData : NotifyPropertyChangedImpl
    {
        #region Members
        private ValveLayoutEnum m_valveLayoutEnum;

        private int m_valvePosition;
        private string m_valvePositionText;
        private double m_angle;

        #endregion

        public ValveControlSampleData()
        {
            // Values are assigned through the properties rather than the fields, so each
            // assignment goes through the notification path.
            ValveLayoutEnum = ValveLayoutEnum.RightFlow;
            ValvePosition = 1;
            ValvePositionText = "Text from sample Data";
            ValveSelectionAngle = 270;
        }

        public ValveLayoutEnum ValveLayoutEnum
        {
            get { return m_valveLayoutEnum; }
            set
            {
                // The notification is raised only when the value really differs, which avoids
                // needless binding refreshes.
                if (m_valveLayoutEnum != value)
                {
                    m_valveLayoutEnum = value;
                    OnPropertyChanged("ValveLayoutEnum");
                }
            }
        }

        public int ValvePosition
        {
            get { return m_valvePosition; }
            set
            {
                // The name passed to SetProperty must match the property name exactly, or bindings
                // on this property will not refresh.
                SetProperty(ref m_valvePosition, value, "ValvePosition");
            }
        }

        public string ValvePositionText
        {
            get { return m_valvePositionText; }
            set
            {
                SetProperty(ref m_valvePositionText, value, "ValvePositionText");
            }
        }

        public double ValveSelectionAngle
        {
            get
            {
                return m_angle;
            }
            set
            {
                SetProperty(ref m_angle,value,"ValveSelectionAngle");
            }
        }      
    }
}
