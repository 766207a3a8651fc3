/*
 * Keeps a double property in its native unit alongside a converted display value, and publishes
 * the unit text, format string and input mask for the display unit. A derived class chooses the
 * display unit, while the native unit and display metadata come from the device-units lookup for
 * the host object, property name and configured module type. Init must be called with a change
 * callback before the Value or DisplayValue setters or NotifyConfigChanged are used. Each change
 * is reported through that callback with the property name, either bare or suffixed by
 * _DisplayValue, _FormatString, _InputMask or _Unit.
 */
using System;
using Agilent.DriverBase.DriverBaseBO.Resources;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Helper class for value and display value conversions
    /// </summary>
    public abstract class DisplayValueHelper
    {
        private readonly IConfiguration m_config;
        private readonly IBusinessObjectWithUnits m_host;
        private readonly string m_propertyName;

        /// <summary>
        /// Null until Init; the setters and NotifyConfigChanged throw while it is null.
        /// </summary>
        private PropertyChangedDelegate m_propertyChangedHandler;

        private UnitEnum m_nativeUnit;
        private UnitEnum m_displayUnit;

        private double m_value;
        /// <summary>
        /// Cached converted value, so the _DisplayValue notification fires only when the converted
        /// number actually differs.
        /// </summary>
        private double m_displayValue;
        private string m_unit;
        private string m_formatString;
        private string m_inputMask;

        protected abstract UnitEnum GetDisplayUnit();

        protected DisplayValueHelper(IConfiguration config, IBusinessObjectWithUnits host, string propertyName)
        {
            m_config = config;
            m_host = host;
            m_propertyName = propertyName;
        }

        protected IConfiguration Configuration
        {
            get { return m_config;  }
        }

        #region public interface

        /// <summary>
        /// The property value
        /// </summary>
        public double Value
        {
            get { return m_value; }
            set
            {
                if (m_propertyChangedHandler == null)
                {
                    throw new System.Exception("Call Init() first!");
                }

                if (m_value != value)
                {
                    m_value = value;
                    // The bare-name notification comes before the display update, so a listener
                    // sees the new Value before _DisplayValue is raised.
                    m_propertyChangedHandler(m_propertyName);
                    UpdateDisplayValue();
                }
            }
        }

        private void UpdateDisplayValue()
        {
            // UnitConversion throws RCDriverException when the native unit belongs to no supported
            // family, for example Undefined. Example: with native Flow_ml_min, display
            // Flow_mul_min and Value 0.5, the result is 500.
            double newDisplayVal = (double)UnitConversion.ConvertUnitValue(m_nativeUnit, m_displayUnit, m_value);

            if (m_displayValue != newDisplayVal)
            {
                m_displayValue = newDisplayVal;
                m_propertyChangedHandler(m_propertyName + "_DisplayValue");
            }
        }

        /// <summary>
        /// The property value in display unit
        /// </summary>
        public double DisplayValue
        {
            get { return m_displayValue; }
            set
            {
                // Converts back to the native unit and goes through the Value setter, so Init is
                // required and no event fires when the native value is unchanged.
                Value = (double)UnitConversion.ConvertUnitValue(m_displayUnit, m_nativeUnit, value);
            }
        }
        
        /// <summary>
        /// The property display unit string
        /// </summary>
        public string Unit 
        { 
            get { return m_unit; }
        }
        
        /// <summary>
        /// The property display format
        /// </summary>
        public string FormatString 
        { 
            get { return m_formatString; }
        }
        
        /// <summary>
        /// The property input mask
        /// </summary>
        public string InputMask 
        { 
            get { return m_inputMask; }
        }

        /// <summary>
        /// Notify that the base config (e.g. method )has been changed. This will e.g.
        /// update the unit, formatstring and input mask
        /// </summary>
        public void NotifyConfigChanged()
        {
            if (m_propertyChangedHandler == null)
            {
                throw new System.Exception("Call Init() first!");
            }

            Update();
        }

        public void Init(PropertyChangedDelegate propertyChangedHandler)
        {
            m_propertyChangedHandler = propertyChangedHandler;
            // Runs Update immediately, so the unit, format, mask and display value are filled and
            // announced as soon as the callback exists.
            Update();
        }

        /// <summary>
        /// Expects Init to have set the callback, because the callback is invoked for every item
        /// that changed.
        /// </summary>
        public void Update()
        {
            var dev = m_config.DeviceCapability.Root.DeviceUnits;

            // The lookup with UnitEnum.Undefined supplies the native unit; the second lookup, with
            // the display unit, supplies the format string, mask and unit text.
            m_nativeUnit = dev.GetUnitParams(m_host, m_propertyName, m_config.ModuleType, UnitEnum.Undefined).Unit;
            m_displayUnit = GetDisplayUnit();

            UnitParameter up = dev.GetUnitParams(m_host, m_propertyName, m_config.ModuleType, m_displayUnit);

            String formatString = up.FormatString;
            if (m_formatString != formatString)
            {
                m_formatString = formatString;
                m_propertyChangedHandler(m_propertyName + "_FormatString");
            }

            String inputMask = up.InputMask;
            if (m_inputMask != inputMask)
            {
                m_inputMask = inputMask;
                m_propertyChangedHandler(m_propertyName + "_InputMask");
            }

            String unit = up.UnitString;
            if (m_unit != unit)
            {
                m_unit = unit;
                m_propertyChangedHandler(m_propertyName + "_Unit");
            }

            // Recomputed last because the native or display unit may have changed even when Value
            // did not.
            UpdateDisplayValue();
        }

        #endregion

        public delegate void PropertyChangedDelegate(string propName);
    }
}
