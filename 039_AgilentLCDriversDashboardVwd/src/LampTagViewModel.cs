/*
 * Exposes a detector lamp's tag data as WPF dependency properties for binding. Configure shows or
 * collapses the lamp section according to the device's IsCellTagSupported capability flag. When
 * that flag is set, Configure subscribes to status changes and evaluates the current
 * LampTagSpecified state. While a lamp tag is specified, the status's LampTag object is held, all
 * of its fields are read into the properties, and the tag's own change events refresh single
 * fields. When the tag disappears the handler is detached and TagAvailable becomes false. Numeric
 * fields are formatted with each field's format string and dates as long date strings.
 */
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Vwd.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Vwd
{
    public class LampTagViewModel : DependencyObject, ILampTagViewModel
    {
        /// <summary>
        /// Lamp tag currently read from the status. It is null before configuration or while none
        /// is specified; when non-null, mLampTag_PropertyChanged is attached to it.
        /// </summary>
        LampTagType m_lampTag;

        /// <summary>
        /// True only while the status reports a lamp tag specified, defaulting to false.
        /// </summary>
        public static readonly DependencyProperty TagAvailableProperty = DependencyProperty.Register("TagAvailable", typeof(bool), typeof(LampTagViewModel), new UIPropertyMetadata(false));
        public bool TagAvailable
        {
            get { return (bool)GetValue(TagAvailableProperty); }
            set { SetValue(TagAvailableProperty, value); }
        }

        /// <summary>
        /// Set in Configure from the capability check; it hides the whole lamp section on devices
        /// that fail it, independent of TagAvailable.
        /// </summary>
        public static readonly DependencyProperty LampTagVisibilityProperty = DependencyProperty.Register("LampTagVisibility", typeof(Visibility), typeof(LampTagViewModel), new UIPropertyMetadata(Visibility.Collapsed));
        public Visibility LampTagVisibility
        {
            get { return (Visibility)GetValue(LampTagVisibilityProperty); }
            set { SetValue(LampTagVisibilityProperty, value); }
        }

        /// <summary>
        /// Numeric fields are stored as already formatted strings, paired with separate unit
        /// strings such as BurnTimeUnit.
        /// </summary>
        public static readonly DependencyProperty BurnTimeProperty = DependencyProperty.Register("BurnTime", typeof(string), typeof(LampTagViewModel), new UIPropertyMetadata(string.Empty));
        public string BurnTime
        {
            get { return (string)GetValue(BurnTimeProperty); }
            set { SetValue(BurnTimeProperty, value); }
        }

        /// <summary>
        /// Holds the tag's LastPassedTestDate as a long date string.
        /// </summary>
        public static readonly DependencyProperty LastPastTestDateProperty = DependencyProperty.Register("LastPastTestDate", typeof(string), typeof(LampTagViewModel), new UIPropertyMetadata(string.Empty));
        public string LastPastTestDate
        {
            get { return (string)GetValue(LastPastTestDateProperty); }
            set { SetValue(LastPastTestDateProperty, value); }
        }

        public static readonly DependencyProperty LastPassedTestIntensityProperty = DependencyProperty.Register("LastPassedTestIntensity", typeof(string), typeof(LampTagViewModel), new UIPropertyMetadata(string.Empty));
        public string LastPassedTestIntensity
        {
            get { return (string)GetValue(LastPassedTestIntensityProperty); }
            set { SetValue(LastPassedTestIntensityProperty, value); }
        }

        public static readonly DependencyProperty LastPassedTestIntensityUnitProperty = DependencyProperty.Register("LastPassedTestIntensityUnit", typeof(string), typeof(LampTagViewModel), new UIPropertyMetadata(string.Empty));
        public string LastPassedTestIntensityUnit
        {
            get { return (string)GetValue(LastPassedTestIntensityUnitProperty); }
            set { SetValue(LastPassedTestIntensityUnitProperty, value); }
        }

        public static readonly DependencyProperty BurnTimeUnitProperty = DependencyProperty.Register("BurnTimeUnit", typeof(string), typeof(LampTagViewModel), new UIPropertyMetadata(string.Empty));
        public string BurnTimeUnit
        {
            get { return (string)GetValue(BurnTimeUnitProperty); }
            set { SetValue(BurnTimeUnitProperty, value); }
        }

        public static readonly DependencyProperty MinimumLifeTimeProperty = DependencyProperty.Register("MinimumLifeTime", typeof(string), typeof(LampTagViewModel), new UIPropertyMetadata(string.Empty));
        public string MinimumLifeTime
        {
            get { return (string)GetValue(MinimumLifeTimeProperty); }
            set { SetValue(MinimumLifeTimeProperty, value); }
        }

        public static readonly DependencyProperty MinimumLifeTimeUnitProperty = DependencyProperty.Register("MinimumLifeTimeUnit", typeof(string), typeof(LampTagViewModel), new UIPropertyMetadata(string.Empty));
        public string MinimumLifeTimeUnit
        {
            get { return (string)GetValue(MinimumLifeTimeUnitProperty); }
            set { SetValue(MinimumLifeTimeUnitProperty, value); }
        }

        /// <summary>
        /// The ignition count is converted to double before formatting, both here at setup and on
        /// later updates.
        /// </summary>
        public static readonly DependencyProperty NumberOfIgnitionsProperty = DependencyProperty.Register("NumberOfIgnitions", typeof(string), typeof(LampTagViewModel), new UIPropertyMetadata(string.Empty));
        public string NumberOfIgnitions
        {
            get { return (string)GetValue(NumberOfIgnitionsProperty); }
            set { SetValue(NumberOfIgnitionsProperty, value); }
        }

        public static readonly DependencyProperty NumberOfIgnitionsUnitProperty = DependencyProperty.Register("NumberOfIgnitionsUnit", typeof(string), typeof(LampTagViewModel), new UIPropertyMetadata(string.Empty));
        public string NumberOfIgnitionsUnit
        {
            get { return (string)GetValue(NumberOfIgnitionsUnitProperty); }
            set { SetValue(NumberOfIgnitionsUnitProperty, value); }
        }

        public static readonly DependencyProperty ProductNumberProperty = DependencyProperty.Register("ProductNumber", typeof(string), typeof(LampTagViewModel), new UIPropertyMetadata(string.Empty));
        public string ProductNumber
        {
            get { return (string)GetValue(ProductNumberProperty); }
            set { SetValue(ProductNumberProperty, value); }
        }

        public static readonly DependencyProperty SerialNumberProperty = DependencyProperty.Register("SerialNumber", typeof(string), typeof(LampTagViewModel), new UIPropertyMetadata(string.Empty));
        public string SerialNumber
        {
            get { return (string)GetValue(SerialNumberProperty); }
            set { SetValue(SerialNumberProperty, value); }
        }

        public static readonly DependencyProperty ProductionDateProperty = DependencyProperty.Register("ProductionDate", typeof(string), typeof(LampTagViewModel), new UIPropertyMetadata(string.Empty));
        public string ProductionDate
        {
            get { return (string)GetValue(ProductionDateProperty); }
            set { SetValue(ProductionDateProperty, value); }
        }

        /// <summary>
        /// Re-runnable setup. If an earlier call captured a tag, the handlers on that tag and on
        /// the given status are removed before subscribing again.
        /// </summary>
        internal void Configure(VwdConfigBO configBo, VwdStatusBO statusBo)
        {
            if (m_lampTag != null)
            {
                m_lampTag.PropertyChanged -= mLampTag_PropertyChanged;
                statusBo.Status.PropertyChanged -= Status_PropertyChanged;
            }

            // The gate reads IsCellTagSupported, the same flag CellTagViewModel uses, so both tag
            // sections appear or hide together.
            if (configBo.Config.DeviceCapability.SupportedVwdCapabilities.IsCellTagSupported)
            {
                LampTagVisibility = Visibility.Visible;

                statusBo.Status.PropertyChanged += Status_PropertyChanged;
                // Evaluated immediately because the status event only reports later changes; a
                // lamp tag already present would otherwise stay hidden.
                LampTagSpecifiedChanged(statusBo.Status);
            }
            else
            {
                LampTagVisibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Fields are filled before subscribing, and TagAvailable is set last, so anything bound to
        /// it sees complete data. In the else branch the null check covers the case where no tag
        /// was ever captured.
        /// </summary>
        private void LampTagSpecifiedChanged(VwdStatus vwdStatus)
        {
            if (vwdStatus.LampTagSpecified)
            {
                m_lampTag = vwdStatus.LampTag;
                SetInitialValues();
                m_lampTag.PropertyChanged += mLampTag_PropertyChanged;
                TagAvailable = true;
            }
            else
            {
                if (m_lampTag != null)
                {
                    m_lampTag.PropertyChanged -= mLampTag_PropertyChanged;
                }
                m_lampTag = null;
                TagAvailable = false;
            }
        }

        /// <summary>
        /// Requires m_lampTag to be non-null; it fills every displayed field in one pass.
        /// </summary>
        private void SetInitialValues()
        {
            BurnTime = FormatValue.Format(m_lampTag.BurnTime_FormatString, m_lampTag.BurnTime);
            BurnTimeUnit = m_lampTag.BurnTime_Unit;
            // ToLongDateString follows the current culture's long date pattern.
            LastPastTestDate = m_lampTag.LastPassedTestDate.ToLongDateString();
            LastPassedTestIntensity = FormatValue.Format(m_lampTag.LastPassedTestIntensity_FormatString, m_lampTag.LastPassedTestIntensity);
            LastPassedTestIntensityUnit = m_lampTag.LastPassedTestIntensity_Unit;
            MinimumLifeTime = FormatValue.Format(m_lampTag.MinimumLifeTime_FormatString, m_lampTag.MinimumLifeTime);
            MinimumLifeTimeUnit = m_lampTag.MinimumLifeTime_Unit;
            // For example, an ignition count of 42 becomes 42.0 as a double before
            // FormatValue.Format applies NumberOfIgnitions_FormatString.
            NumberOfIgnitions = FormatValue.Format(m_lampTag.NumberOfIgnitions_FormatString, (double)m_lampTag.NumberOfIgnitions);
            NumberOfIgnitionsUnit = m_lampTag.NumberOfIgnitions_Unit;
            ProductionDate = m_lampTag.ProductionDate.ToLongDateString();
            ProductNumber = m_lampTag.ProductNumber;
            SerialNumber = m_lampTag.SerialNumber;
        }

        /// <summary>
        /// Updates one field per tag event, keyed by the tag's property name. Unmatched names,
        /// including a change to only a _FormatString property, leave the display as it is until
        /// the value itself changes.
        /// </summary>
        private void mLampTag_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "BurnTime":
                    BurnTime = FormatValue.Format(m_lampTag.BurnTime_FormatString, m_lampTag.BurnTime);
                    break;
                case "BurnTime_Unit":
                    BurnTimeUnit = m_lampTag.BurnTime_Unit;
                    break;
                case "LastPassedTestIntensity":
                    // Intensity is converted to double before formatting with the tag's current
                    // format string.
                    LastPassedTestIntensity = FormatValue.Format(m_lampTag.LastPassedTestIntensity_FormatString, (double)m_lampTag.LastPassedTestIntensity);
                    break;
                case "LastPassedTestIntensity_Unit":
                    LastPassedTestIntensityUnit = m_lampTag.LastPassedTestIntensity_Unit;
                    break;
                case "MinimumLifeTime":
                    MinimumLifeTime = FormatValue.Format(m_lampTag.MinimumLifeTime_FormatString, m_lampTag.MinimumLifeTime);
                    break;
                case "MinimumLifeTime_Unit":
                    MinimumLifeTimeUnit = m_lampTag.MinimumLifeTime_Unit;
                    break;
                case "NumberOfIgnitions":
                    NumberOfIgnitions = FormatValue.Format(m_lampTag.NumberOfIgnitions_FormatString, (double)m_lampTag.NumberOfIgnitions);
                    break;
                case "NumberOfIgnitions_Unit":
                    NumberOfIgnitionsUnit = m_lampTag.NumberOfIgnitions_Unit;
                    break;
                case "ProductNumber":
                    ProductNumber = m_lampTag.ProductNumber;
                    break;
                case "ProductionDate":
                    ProductionDate = m_lampTag.ProductionDate.ToLongDateString();
                    break;
                case "SerialNumber":
                    SerialNumber = m_lampTag.SerialNumber;
                    break;
                // The tag's name is LastPassedTestDate; the view property it feeds is
                // LastPastTestDate.
                case "LastPassedTestDate":
                    LastPastTestDate = m_lampTag.LastPassedTestDate.ToLongDateString();
                    break;
            }
        }

        /// <summary>
        /// Reacts only to an exact, case-sensitive match of "LampTagSpecified"; other status
        /// changes are ignored.
        /// </summary>
        void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (string.Compare(e.PropertyName, "LampTagSpecified") == 0)
            {
                LampTagSpecifiedChanged((VwdStatus)sender);
            }
        }
    }
}
