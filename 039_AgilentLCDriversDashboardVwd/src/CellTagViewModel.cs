/*
 * Exposes a detector flow cell's tag data as WPF dependency properties for binding. Configure
 * checks the device capability and, if cell tags are supported, shows the cell section, subscribes
 * to status changes and evaluates the current CellTagSpecified state. While a tag is specified,
 * the status's CellTag object is held, all of its fields are read into the properties, and the
 * tag's own change events then refresh single fields. When the tag goes away the handler is
 * removed and TagAvailable drops to false. Numbers are formatted with each field's format string
 * and dates as long date strings.
 */
using System.Windows;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Vwd.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Vwd
{
    public class CellTagViewModel : DependencyObject, ICellTagViewModel
    {
        /// <summary>
        /// Tag currently read from the status. It is null before configuration or while none is
        /// specified; when non-null, mCellTag_PropertyChanged has been attached to it.
        /// </summary>
        CellTagType m_cellTag;

        /// <summary>
        /// True only while the status reports a cell tag specified. It defaults to false, so
        /// bindings treat the tag as absent until one is read.
        /// </summary>
        public static readonly DependencyProperty TagAvailableProperty = DependencyProperty.Register("TagAvailable", typeof(bool), typeof(CellTagViewModel), new UIPropertyMetadata(false));
        public bool TagAvailable
        {
            get { return (bool)GetValue(TagAvailableProperty); }
            set { SetValue(TagAvailableProperty, value); }
        }

        /// <summary>
        /// Reflects whether the device supports cell tags at all, set in Configure, independent of
        /// whether a tag is currently present.
        /// </summary>
        public static readonly DependencyProperty CellVisibililtyProperty = DependencyProperty.Register("CellVisibililty", typeof(Visibility), typeof(CellTagViewModel), new UIPropertyMetadata(Visibility.Collapsed));
        public Visibility CellVisibililty
        {
            get { return (Visibility)GetValue(CellVisibililtyProperty); }
            set { SetValue(CellVisibililtyProperty, value); }
        }

        public static readonly DependencyProperty CellTagVisibilityProperty = DependencyProperty.Register("CellTagVisibility", typeof(Visibility), typeof(CellTagViewModel), new UIPropertyMetadata(Visibility.Collapsed));
        public Visibility CellTagVisibility
        {
            get { return (Visibility)GetValue(CellTagVisibilityProperty); }
            set { SetValue(CellTagVisibilityProperty, value); }
        }

        /// <summary>
        /// String fields default to empty so bound text stays blank until SetInitialValues runs.
        /// </summary>
        public static readonly DependencyProperty CellVolumeProperty = DependencyProperty.Register("CellVolume", typeof(string), typeof(CellTagViewModel), new UIPropertyMetadata(string.Empty));
        public string CellVolume
        {
            get { return (string)GetValue(CellVolumeProperty); }
            set { SetValue(CellVolumeProperty, value); }
        }

        public static readonly DependencyProperty CellVolumeUnitProperty = DependencyProperty.Register("CellVolumeUnit", typeof(string), typeof(CellTagViewModel), new UIPropertyMetadata(string.Empty));
        public string CellVolumeUnit
        {
            get { return (string)GetValue(CellVolumeUnitProperty); }
            set { SetValue(CellVolumeUnitProperty, value); }
        }

        public static readonly DependencyProperty MaximumPressureProperty = DependencyProperty.Register("MaximumPressure", typeof(string), typeof(CellTagViewModel), new UIPropertyMetadata(string.Empty));
        public string MaximumPressure
        {
            get { return (string)GetValue(MaximumPressureProperty); }
            set { SetValue(MaximumPressureProperty, value); }
        }

        public static readonly DependencyProperty MaximumPressureUnitProperty = DependencyProperty.Register("MaximumPressureUnit", typeof(string), typeof(CellTagViewModel), new UIPropertyMetadata(string.Empty));
        public string MaximumPressureUnit
        {
            get { return (string)GetValue(MaximumPressureUnitProperty); }
            set { SetValue(MaximumPressureUnitProperty, value); }
        }

        public static readonly DependencyProperty OpticalPathLengthProperty = DependencyProperty.Register("OpticalPathLength", typeof(string), typeof(CellTagViewModel), new UIPropertyMetadata(string.Empty));
        public string OpticalPathLength
        {
            get { return (string)GetValue(OpticalPathLengthProperty); }
            set { SetValue(OpticalPathLengthProperty, value); }
        }

        public static readonly DependencyProperty OpticalPathLengthUnitProperty = DependencyProperty.Register("OpticalPathLengthUnit", typeof(string), typeof(CellTagViewModel), new UIPropertyMetadata(string.Empty));
        public string OpticalPathLengthUnit
        {
            get { return (string)GetValue(OpticalPathLengthUnitProperty); }
            set { SetValue(OpticalPathLengthUnitProperty, value); }
        }

        public static readonly DependencyProperty ProductNumberProperty = DependencyProperty.Register("ProductNumber", typeof(string), typeof(CellTagViewModel), new UIPropertyMetadata(string.Empty));
        public string ProductNumber
        {
            get { return (string)GetValue(ProductNumberProperty); }
            set { SetValue(ProductNumberProperty, value); }
        }

        public static readonly DependencyProperty SerialNumberProperty = DependencyProperty.Register("SerialNumber", typeof(string), typeof(CellTagViewModel), new UIPropertyMetadata(string.Empty));
        public string SerialNumber
        {
            get { return (string)GetValue(SerialNumberProperty); }
            set { SetValue(SerialNumberProperty, value); }
        }

        public static readonly DependencyProperty ProductionDateProperty = DependencyProperty.Register("ProductionDate", typeof(string), typeof(CellTagViewModel), new UIPropertyMetadata(string.Empty));
        public string ProductionDate
        {
            get { return (string)GetValue(ProductionDateProperty); }
            set { SetValue(ProductionDateProperty, value); }
        }

        /// <summary>
        /// Holds the tag's LastPassedTestDate, formatted as a long date.
        /// </summary>
        public static readonly DependencyProperty LastPastTestDateProperty = DependencyProperty.Register("LastPastTestDate", typeof(string), typeof(CellTagViewModel), new UIPropertyMetadata(string.Empty));
        public string LastPastTestDate
        {
            get { return (string)GetValue(LastPastTestDateProperty); }
            set { SetValue(LastPastTestDateProperty, value); }
        }

        /// <summary>
        /// Re-runnable setup. If an earlier call captured a tag, the handlers on that tag and on
        /// the given status are removed before the capability check subscribes again.
        /// </summary>
        internal void Configure(VwdConfigBO configBo, VwdStatusBO statusBo)
        {
            if (m_cellTag != null)
            {
                m_cellTag.PropertyChanged -= mCellTag_PropertyChanged;
                statusBo.Status.PropertyChanged -= Status_PropertyChanged;
            }

            // Devices without cell tag support keep the section collapsed and get no status
            // subscription, so tag fields stay at their empty defaults.
            if (configBo.Config.DeviceCapability.SupportedVwdCapabilities.IsCellTagSupported)
            {
                CellVisibililty = Visibility.Visible;

                statusBo.Status.PropertyChanged += Status_PropertyChanged;
                // Evaluated once now because the status event only reports later changes; a tag
                // already present at configuration time would otherwise never be shown.
                CellTagSpecifiedChanged(statusBo.Status);
            }
            else
            {
                CellVisibililty = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Reacts only to an exact, case-sensitive match of "CellTagSpecified"; every other status
        /// property change is ignored.
        /// </summary>
        void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (string.Compare(e.PropertyName, "CellTagSpecified") == 0)
            {
                CellTagSpecifiedChanged((VwdStatus)sender);
            }
        }

        /// <summary>
        /// Values are read before subscribing, and TagAvailable is set last, so anything bound to
        /// it sees fully filled fields. In the else branch the null check covers the case where no
        /// tag was ever specified.
        /// </summary>
        private void CellTagSpecifiedChanged(VwdStatus dadStatus)
        {
            if (dadStatus.CellTagSpecified)
            {
                m_cellTag = dadStatus.CellTag;
                SetInitialValues();
                m_cellTag.PropertyChanged += mCellTag_PropertyChanged;
                TagAvailable = true;
            }
            else
            {
                if (m_cellTag != null)
                {
                    m_cellTag.PropertyChanged -= mCellTag_PropertyChanged;
                }
                m_cellTag = null;
                TagAvailable = false;
            }
        }

        /// <summary>
        /// Requires m_cellTag to be non-null; it fills every displayed field from the tag in one
        /// pass.
        /// </summary>
        private void SetInitialValues()
        {
            CellVolume = FormatValue.Format(m_cellTag.CellVolume_FormatString, m_cellTag.CellVolume);
            CellVolumeUnit = m_cellTag.CellVolume_Unit;
            MaximumPressure = FormatValue.Format(m_cellTag.MaximumPressure_FormatString, m_cellTag.MaximumPressure);
            MaximumPressureUnit = m_cellTag.MaximumPressure_Unit;
            OpticalPathLength = FormatValue.Format(m_cellTag.PathLength_FormatString, m_cellTag.PathLength);
            OpticalPathLengthUnit = m_cellTag.PathLength_Unit;
            ProductNumber = m_cellTag.ProductNumber;
            // ToLongDateString uses the current culture's long date pattern, so the text changes
            // with the UI culture.
            ProductionDate = m_cellTag.ProductionDate.ToLongDateString();
            SerialNumber = m_cellTag.SerialNumber;
            LastPastTestDate = m_cellTag.LastPassedTestDate.ToLongDateString();
        }

        /// <summary>
        /// Updates one field per tag event, keyed by the tag's property name. Names that match no
        /// case, including changes to a _FormatString property alone, leave the display unchanged
        /// until that value itself changes.
        /// </summary>
        private void mCellTag_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // For example, a "CellVolume" event reformats the new volume with the tag's
                // current CellVolume_FormatString.
                case "CellVolume":
                    CellVolume = FormatValue.Format(m_cellTag.CellVolume_FormatString, m_cellTag.CellVolume);
                    break;
                case "CellVolume_Unit":
                    CellVolumeUnit = m_cellTag.CellVolume_Unit;
                    break;
                case "MaximumPressure":
                    MaximumPressure = FormatValue.Format(m_cellTag.MaximumPressure_FormatString, m_cellTag.MaximumPressure);
                    break;
                case "MaximumPressure_Unit":
                    MaximumPressureUnit = m_cellTag.MaximumPressure_Unit;
                    break;
                case "PathLength":
                    OpticalPathLength = FormatValue.Format(m_cellTag.PathLength_FormatString, m_cellTag.PathLength);
                    break;
                case "PathLength_Unit":
                    OpticalPathLengthUnit = m_cellTag.PathLength_Unit;
                    break;
                case "ProductNumber":
                    ProductNumber = m_cellTag.ProductNumber;
                    break;
                case "ProductionDate":
                    ProductionDate = m_cellTag.ProductionDate.ToLongDateString();
                    break;
                case "SerialNumber":
                    SerialNumber = m_cellTag.SerialNumber;
                    break;
                // The tag property is LastPassedTestDate while the view property is
                // LastPastTestDate; the case label must use the tag's name.
                case "LastPassedTestDate":
                    LastPastTestDate = m_cellTag.LastPassedTestDate.ToLongDateString();
                    break;
            }
        }
    }
}
