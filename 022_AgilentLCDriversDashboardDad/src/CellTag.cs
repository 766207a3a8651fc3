/*
 * Shows a diode-array detector's flow-cell tag in WPF by copying the tag's fields into dependency
 * properties that views can bind to. Configure reads capability flags from the configuration to
 * show or collapse the cell and extended-info sections, and subscribes to the status. When the
 * status raises CellTagSpecified, CellTagSpecifiedChanged attaches or drops the tag. Attaching
 * copies every field once through SetInitialValues, after which mCellTag_PropertyChanged refreshes
 * only the field whose name the tag reports. Numeric fields become text through FormatValue.Format
 * and the tag's own format strings, and dates through ConvertHelper.DateToString. The m_cellTag
 * field links these steps and is null whenever no tag is attached.
 */
#region Using Directives

using System;
using System.Windows;
using Agilent.LCDrivers.Dad.BusinessObjects;

#endregion

namespace Agilent.LCDrivers.Dashboard.Dad
{
    /// <summary>
    ///  Convert helper class
    /// </summary>
    static class ConvertHelper
    {
        /// <summary>
        /// Convert date  to string
        /// </summary>
        /// <param name="dateTime">The date time to convert.</param>
        /// <returns>The string.</returns>
        internal static string DateToString(System.DateTime dateTime)
        {
            // The parameterless DateTime.ToString uses the current thread culture's general date
            // and time pattern, so the shown text follows the UI culture.
            return dateTime.ToString();
        }
    }

    #region CellTag

    /// <summary>
    /// Cell tag view model.
    /// </summary>
    public class CellTagViewModel : DependencyObject, ICellTagViewModel
    {
        /// <summary>
        /// Defaults to false. CellTagSpecifiedChanged sets it to true only after the tag's values
        /// have been copied, and sets it back to false when the tag goes away.
        /// </summary>
        public static readonly DependencyProperty TagAvailableProperty = DependencyProperty.Register("TagAvailable", typeof(bool), typeof(CellTagViewModel), new UIPropertyMetadata(false));
        public bool TagAvailable
        {
            get { return (bool)GetValue(TagAvailableProperty); }
            set { SetValue(TagAvailableProperty, value); }
        }

        /// <summary>
        /// The property name is registered with its spelling as written, so bindings must use that
        /// exact spelling. It defaults to Collapsed, so the cell section stays hidden until
        /// Configure finds cell tag support.
        /// </summary>
        public static readonly DependencyProperty CellVisibililtyProperty = DependencyProperty.Register("CellVisibililty", typeof(Visibility), typeof(CellTagViewModel), new UIPropertyMetadata(Visibility.Collapsed));
        public Visibility CellVisibililty
        {
            get { return (Visibility)GetValue(CellVisibililtyProperty); }
            set { SetValue(CellVisibililtyProperty, value); }
        }
        /// <summary>
        /// This is separate from CellVisibililty. The cell section can be visible while the tag
        /// details stay collapsed because the status does not yet report a tag.
        /// </summary>
        public static readonly DependencyProperty CellTagVisibilityProperty = DependencyProperty.Register("CellTagVisibility", typeof(Visibility), typeof(CellTagViewModel), new UIPropertyMetadata(Visibility.Collapsed));
        public Visibility CellTagVisibility
        {
            get { return (Visibility)GetValue(CellTagVisibilityProperty); }
            set { SetValue(CellTagVisibilityProperty, value); }
        }

        /// <summary>
        /// The value, pressure and path-length properties hold display text rather than numbers.
        /// They default to an empty string until SetInitialValues fills them from an attached tag.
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

        /// <summary>
        /// Becomes Visible only when the module supports both cell tags and extended cell info.
        /// Every other path in Configure sets it to Collapsed.
        /// </summary>
        public static readonly DependencyProperty ExtendedCellInfoVisibilityProperty = DependencyProperty.Register("ExtendedCellInfoVisibility", typeof(Visibility), typeof(CellTagViewModel), new UIPropertyMetadata(Visibility.Collapsed));
        public Visibility ExtendedCellInfoVisibility
        {
            get { return (Visibility)GetValue(ExtendedCellInfoVisibilityProperty); }
            set { SetValue(ExtendedCellInfoVisibilityProperty, value); }
        }

        public static readonly DependencyProperty CellNameProperty = DependencyProperty.Register("CellName", typeof(string), typeof(CellTagViewModel), new UIPropertyMetadata(string.Empty));
        public string CellName
        {
            get { return (string)GetValue(CellNameProperty); }
            set { SetValue(CellNameProperty, value); }
        }

        public static readonly DependencyProperty CellRevisionProperty = DependencyProperty.Register("CellRevision", typeof(string), typeof(CellTagViewModel), new UIPropertyMetadata(string.Empty));
        public string CellRevision
        {
            get { return (string)GetValue(CellRevisionProperty); }
            set { SetValue(CellRevisionProperty, value); }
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

        /// <summary>
        /// Both date properties are strings produced by ConvertHelper.DateToString, so they carry
        /// culture-formatted text rather than DateTime values.
        /// </summary>
        public static readonly DependencyProperty ProductionDateProperty = DependencyProperty.Register("ProductionDate", typeof(string), typeof(CellTagViewModel), new UIPropertyMetadata(string.Empty));
        public string ProductionDate
        {
            get { return (string)GetValue(ProductionDateProperty); }
            set { SetValue(ProductionDateProperty, value); }
        }

        public static readonly DependencyProperty LastPassedTestDateProperty = DependencyProperty.Register("LastPassedTestDate", typeof(string), typeof(CellTagViewModel), new UIPropertyMetadata(string.Empty));
        public string LastPassedTestDate
        {
            get { return (string)GetValue(LastPassedTestDateProperty); }
            set { SetValue(LastPassedTestDateProperty, value); }
        }

        #region Fields

        /// <summary>
        /// The tag whose changes are being mirrored. It is null before any tag is attached and
        /// after CellTagSpecified turns false. Configure also treats a non-null value as the sign
        /// that handlers from an earlier call are still attached.
        /// </summary>
        private ICellTag m_cellTag;

        #endregion

        #region Public Methods

        /// <summary>
        /// Configures the cell.
        /// </summary>
        /// <param name="config">The DAD configuration.</param>
        /// <param name="status">The DAD status.</param>
        public void Configure(IDadConfiguration config, IDadStatus status)
        {
            // When an earlier call left a tag attached, its handler and the status handler on the
            // given status are removed first, so the re-subscription below does not add them a
            // second time.
            if (m_cellTag != null)
            {
                m_cellTag.PropertyChanged -= mCellTag_PropertyChanged;
                status.PropertyChanged -= Status_PropertyChanged;
            }

            // The configuration must be a DadConfig, because the cast throws InvalidCastException
            // for any other IDadConfiguration implementation.
            if (((DadConfig)config).DeviceCapability.SupportedDadCapabilities.IsCellTagSupported)
            {
                CellVisibililty = Visibility.Visible;

                // The status is watched only for modules that support cell tags. Otherwise
                // CellTagSpecified changes are never observed.
                status.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Status_PropertyChanged);

                if (((DadConfig)config).DeviceCapability.SupportedDadCapabilities.IsExtendedCellInfoSupported)
                {
                    ExtendedCellInfoVisibility = Visibility.Visible;
                }

                else
                {
                    ExtendedCellInfoVisibility = Visibility.Collapsed;
                }

                // Called directly so that a tag already present at configure time is shown without
                // waiting for a status change event.
                CellTagSpecifiedChanged(status);
            }
            else
            {
                CellVisibililty = Visibility.Collapsed;
                ExtendedCellInfoVisibility = Visibility.Collapsed;
            }
        }

        #endregion

        #region Private Methods

        private void Status_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Reacts only to CellTagSpecified and ignores every other status property change. The
            // comparison is case-sensitive.
            if (string.Compare(e.PropertyName, "CellTagSpecified") == 0)
            {
                // The sender is cast to the concrete DadStatus, so this handler expects its events
                // to come from a DadStatus instance.
                CellTagSpecifiedChanged((DadStatus)sender);
            }
        }

        private void CellTagSpecifiedChanged(IDadStatus dadStatus)
        {
            // The steps run in order. The tag is stored, its values are copied, and then it is
            // subscribed. Removing the handler before adding it keeps at most one subscription on
            // this tag object even when the flag is reported true repeatedly. TagAvailable is set
            // last, so consumers see true only once the fields are filled.
            if (dadStatus.CellTagSpecified)
            {
                CellTagVisibility = Visibility.Visible;
                m_cellTag = dadStatus.CellTag;
                SetInitialValues();
                m_cellTag.PropertyChanged -= mCellTag_PropertyChanged;
                m_cellTag.PropertyChanged += mCellTag_PropertyChanged;
                TagAvailable = true;
            }
            else
            {
                // The check is needed because a false flag can arrive before any tag was ever
                // attached, for example when Configure runs for a module with no tag inserted.
                if (m_cellTag != null)
                {
                    m_cellTag.PropertyChanged -= mCellTag_PropertyChanged;
                }

                CellTagVisibility = Visibility.Collapsed;
                m_cellTag = null;
                TagAvailable = false;
            }
        }

        private void SetInitialValues()
        {
            // Each numeric field is converted to text with the format string the tag supplies
            // beside it, and its unit is copied from a separate tag property. Every displayed
            // field is overwritten here, so no value from a previously attached tag survives.
            CellVolume = ModulesUtilInterface.FormatValue.Format<double>(m_cellTag.CellVolume_FormatString, m_cellTag.CellVolume);
            CellVolumeUnit = m_cellTag.CellVolume_Unit;
            MaximumPressure = ModulesUtilInterface.FormatValue.Format<double>(m_cellTag.MaximumPressure_FormatString, m_cellTag.MaximumPressure);
            MaximumPressureUnit = m_cellTag.MaximumPressure_Unit;
            OpticalPathLength = ModulesUtilInterface.FormatValue.Format<double>(m_cellTag.PathLength_FormatString, m_cellTag.PathLength);
            OpticalPathLengthUnit = m_cellTag.PathLength_Unit;
            CellName = m_cellTag.CellName;
            ProductNumber = m_cellTag.ProductNumber;
            ProductionDate = ConvertHelper.DateToString(m_cellTag.ProductionDate);
            SerialNumber = m_cellTag.SerialNumber;
            LastPassedTestDate = ConvertHelper.DateToString(m_cellTag.LastPassedTestDate);
            CellRevision = m_cellTag.CellRevision;
        }

        private void mCellTag_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Names must match the tag's property names exactly to refresh the matching view-model
            // property. Any other name, including changes to the _FormatString properties, falls
            // to default and is ignored. A format-string change alone therefore leaves the
            // displayed text as it was until the value itself changes.
            switch (e.PropertyName)
            {
                case "CellVolume":
                    // Re-reads both the current value and the current format string from the tag,
                    // so the text always uses the format the tag holds at the moment of the
                    // change.
                    CellVolume = ModulesUtilInterface.FormatValue.Format<double>(m_cellTag.CellVolume_FormatString, m_cellTag.CellVolume);
                    break;
                case "CellVolume_Unit":
                    CellVolumeUnit = m_cellTag.CellVolume_Unit;
                    break;
                case "MaximumPressure":
                    MaximumPressure = ModulesUtilInterface.FormatValue.Format<double>(m_cellTag.MaximumPressure_FormatString, m_cellTag.MaximumPressure);
                    break;
                case "MaximumPressure_Unit":
                    MaximumPressureUnit = m_cellTag.MaximumPressure_Unit;
                    break;
                case "PathLength":
                    OpticalPathLength = ModulesUtilInterface.FormatValue.Format<double>(m_cellTag.PathLength_FormatString, m_cellTag.PathLength);
                    break;
                case "PathLength_Unit":
                    OpticalPathLengthUnit = m_cellTag.PathLength_Unit;
                    break;
                case "CellName":
                    CellName = m_cellTag.CellName;
                    break;
                case "ProductNumber":
                    ProductNumber = m_cellTag.ProductNumber;
                    break;
                case "ProductionDate":
                    ProductionDate = ConvertHelper.DateToString(m_cellTag.ProductionDate);
                    break;
                case "SerialNumber":
                    SerialNumber = m_cellTag.SerialNumber;
                    break;
                case "LastPassedTestDate":
                    LastPassedTestDate = ConvertHelper.DateToString(m_cellTag.LastPassedTestDate);
                    break;
                case "CellRevision":
                    CellRevision = m_cellTag.CellRevision;
                    break;
                default:
                    break;
            }
        }
        #endregion
    }
    #endregion
}
