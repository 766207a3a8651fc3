namespace Agilent.LCDrivers.Dashboard.ModulesUtilInterface
{
    /// <summary>
    /// This is the base class to display the valve information on the status page.
    /// In derived classes the value and the GenericValvePosition are calculated based
    /// on the concrete config and status object.
    /// </summary>
    public  abstract  class ValveControlViewModelBase : IconViewModelBase
    {
        #region variables

        /// <summary>
        /// Base for valve icons on a status page; derived classes supply the angle calculation.
        /// </summary>
        private string m_genericValvePosition;
        private ValveLayoutEnum m_valveLayoutEnum;
        private string m_valvePositionText;
        private double m_angle;
        private int m_valvePosition;

        #endregion
        
        #region Properties

        /// <summary>
        /// The valve layout. 
        /// </summary>
        public ValveLayoutEnum ValveLayoutEnum
        {
            get
            {
                return m_valveLayoutEnum;
            }
            set
            {
                if (m_valveLayoutEnum != value)
                {
                    m_valveLayoutEnum = value;
                    OnPropertyChanged("ValveLayoutEnum");
                }
            }
        }

        /// <summary>
        /// Gets or sets the valve position.
        /// 1..n are the holes on the valve.
        /// 0 is an unknown state. (0 is the rotor is moving)
        /// </summary>
        public int ValvePosition
        {
            get
            {
                return m_valvePosition;
            }
            set
            {
                // SetProperty is expected to go through OnPropertyChanged, which recalculates the
                // angle when the position changes.
                SetProperty(ref m_valvePosition,value);
            }
        }

        /// <summary>
        /// The value position converted into a string.
        /// This string is displayed on the right side of a valve display.
        /// It is calculated in the config or status object.
        /// </summary>
        public string ValvePositionText
        {
            get
            {
                return m_valvePositionText;
            }
            set
            {
                SetProperty(ref m_valvePositionText,value);
            }
        }
      

        /// <summary>
        /// Valve selection angle.
        /// Set this value to display the colored half-circle on the valve icon.
        /// 360 degrees a full circle
        /// </summary>
        public double ValveSelectionAngle
        {
            get
            {
                return m_angle;
            }
            set
            {
                // Example: with 360 degrees as a full circle, 180 gives a half circle.
                SetProperty(ref m_angle,value);
            }
        }

        /// <summary>
        /// The value position converted into a generic value position.
        /// The string is displayed in mouse over mode.
        /// The string is calculated in the config or status object.
        /// </summary>
        public string GenericValvePosition
        {
            get
            {
                return m_genericValvePosition;
            }
            set
            {
                SetProperty(ref m_genericValvePosition,value);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// When the valve position changes, the angle for the colored half-circle
        /// has to be recalculated
        /// </summary>
        /// <param name="name">name of the changed property</param>
        protected override void OnPropertyChanged(string name)
        {
            base.OnPropertyChanged(name);
            // The name must match the property name exactly; renaming ValvePosition without
            // updating this string stops the angle from following.
            if (name == "ValvePosition")
            {
                UpdateValveSelectionAngle();
            }
        }

        /// <summary>
        /// Concrete implementation should calculate the ValveSelectionAngle here 
        /// depending on the current ValvePosition and Ports.
        /// </summary>
        protected abstract void UpdateValveSelectionAngle();

        #endregion
    }
}
