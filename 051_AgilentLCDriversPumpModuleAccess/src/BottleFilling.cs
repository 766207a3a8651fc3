/*
 * Holds a bottle's current and maximum fill levels as doubles, both starting at 0, and raises
 * PropertyChanged with the property's name whenever a setter gets a different value.
 */
using System;
using System.ComponentModel;

namespace Agilent.LCDrivers.Pump.ModuleAccess
{
    public class BottleFilling : System.ComponentModel.INotifyPropertyChanged
    {
        double m_Filling = 0;
        double m_MaxFilling = 0;
        private void FirePropertyChanged(String propName)
        {
            // Nothing is raised while no handler is subscribed.
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propName));
        }

        public double BottleFillingAbsolute
        {
            get { return m_Filling; }
            set
            {
                // Assigning the same value raises no event, but NaN never equals itself, so
                // setting NaN raises one every time.
                if (m_Filling != value)
                {
                    m_Filling = value;
                    FirePropertyChanged("BottleFillingAbsolute");
                }
            }
        }

        public double BottleMaxFillingAbsolute
        {
            get { return m_MaxFilling; }
            set
            {
                if (m_MaxFilling != value)
                {
                    m_MaxFilling = value;
                    FirePropertyChanged("BottleMaxFillingAbsolute");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    }
}
