/*
 * Holds the replenish, pressure and high-voltage state values for binding, and copies them from a
 * status object whenever that object raises PropertyChanged. Configure must be called with the
 * status to attach that handler; until then the three properties keep their enum defaults. Each
 * setter raises a change notification only when the value differs, so status events that leave a
 * state unchanged raise no notification for it.
 */
namespace Agilent.LCDrivers.Dashboard.CE
{
    using Agilent.LCDrivers.CE.BusinessObjects;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Windows;
    
    internal class SystemStateViewModel : NotifyPropertyChangedImpl
    {
        /* ------------------------------------------------------------- */

        #region Fields
        
        private Agilent.LCDrivers.CE.BusinessObjects.ReplenishSystemStateEnum m_replenishSystemState;

        private Agilent.LCDrivers.CE.BusinessObjects.PressureSystemStateEnum m_pressureSystemState;

        private Agilent.LCDrivers.CE.BusinessObjects.HighVoltageSystemStateEnum m_highVoltageSystemState;
        
        #endregion

        /* ------------------------------------------------------------- */

        #region Public Properties

        public Agilent.LCDrivers.CE.BusinessObjects.ReplenishSystemStateEnum ReplenishSystemState
        {
            get
            {
                return this.m_replenishSystemState;
            }
            // The setter is private, so only the handler attached in Configure changes this state.
            private set
            {
                if (this.m_replenishSystemState != value)
                {
                    this.m_replenishSystemState = value;
                    this.OnPropertyChanged("ReplenishSystemState");
                }
            }
        }

        public Agilent.LCDrivers.CE.BusinessObjects.PressureSystemStateEnum PressureSystemState
        {
            get
            {
                return this.m_pressureSystemState;
            }
            private set
            {
                if (this.m_pressureSystemState != value)
                {
                    this.m_pressureSystemState = value;
                    this.OnPropertyChanged("PressureSystemState");
                }
            }
        }

        public Agilent.LCDrivers.CE.BusinessObjects.HighVoltageSystemStateEnum HighVoltageSystemState
        {
            get
            {
                return this.m_highVoltageSystemState;
            }
            private set
            {
                if (this.m_highVoltageSystemState != value)
                {
                    this.m_highVoltageSystemState = value;
                    this.OnPropertyChanged("HighVoltageSystemState");
                }
            }
        }

        #endregion
        
        /// <summary>
        /// configBo is not read. Each call subscribes one more handler to status, so calling this
        /// twice copies the states twice per event.
        /// </summary>
        internal void Configure(Agilent.LCDrivers.CE.BusinessObjects.CEConfigBO configBo, Agilent.LCDrivers.CE.BusinessObjects.ICEStatus status)
        {
            status.PropertyChanged += delegate (object s, System.ComponentModel.PropertyChangedEventArgs e)
            {
                // The event's property name is ignored: a change to any property of status
                // refreshes all three states, and only the states that differ raise notifications.
                this.ReplenishSystemState = status.ReplenishSystemState;
                this.PressureSystemState = status.PressureSystemState;
                this.HighVoltageSystemState = status.HighVoltageSystemState;
            };
        }
        
    }
}
