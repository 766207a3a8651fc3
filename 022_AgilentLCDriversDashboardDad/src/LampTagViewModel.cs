/*
 * Mirrors the detector's lamp tag record into WPF dependency properties that a dashboard view can
 * bind to. Configure checks the device capabilities to decide whether the tag panel is shown at
 * all, and if it is, watches the status object's LampTagSpecified flag. While that flag is true,
 * the current tag object is copied in full and then followed property by property through its own
 * change events. When the flag turns false, the tag is dropped and TagAvailable goes false.
 * Numbers reach the view already formatted, using format strings carried on the tag itself.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;

namespace Agilent.LCDrivers.Dashboard.Dad
{
    public class LampTagViewModel : DependencyObject, ILampTagViewModel
    {
       #region DependencyProperties
        /// <summary>
        /// Starts false and is set only by LampTagSpecifiedChanged, so a view can hide the tag
        /// values until a tag has actually been read.
        /// </summary>
        public static readonly DependencyProperty TagAvailableProperty = DependencyProperty.Register("TagAvailable", typeof(Boolean), typeof(LampTagViewModel), new UIPropertyMetadata(false));
        public bool TagAvailable
        {
            get { return (bool)GetValue(TagAvailableProperty); }
            set { SetValue(TagAvailableProperty, value); }
        }

        /// <summary>
        /// Collapsed by default; Configure makes it Visible only when the device reports lamp tag
        /// support.
        /// </summary>
        public static readonly DependencyProperty LampTagVisibilityProperty = DependencyProperty.Register("LampTagVisibility", typeof(Visibility), typeof(LampTagViewModel), new UIPropertyMetadata(Visibility.Collapsed));
        public Visibility LampTagVisibility
        {
            get { return (Visibility)GetValue(LampTagVisibilityProperty); }
            set { SetValue(LampTagVisibilityProperty, value); }
        }

        /// <summary>
        /// Every text property from here on defaults to an empty string. Each keeps its last value
        /// after the tag goes away, because dropping the tag only resets TagAvailable.
        /// </summary>
        public static readonly DependencyProperty BurnTimeProperty = DependencyProperty.Register("BurnTime", typeof(string), typeof(LampTagViewModel), new UIPropertyMetadata(string.Empty));
        public string BurnTime
        {
            get { return (string)GetValue(BurnTimeProperty); }
            set { SetValue(BurnTimeProperty, value); }
        }

        public static readonly DependencyProperty LastPassedTestDateProperty = DependencyProperty.Register("LastPassedTestDate", typeof(string), typeof(LampTagViewModel), new UIPropertyMetadata(string.Empty));
        public string LastPassedTestDate
        {
            get { return (string)GetValue(LastPassedTestDateProperty); }
            set { SetValue(LastPassedTestDateProperty, value); }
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

        #endregion DependencyProperties

        /// <summary>
        /// The tag object whose changes are mirrored; it is null until a tag is seen and again once
        /// LampTagSpecified reports false.
        /// </summary>
        LampTagType mLampTag;

        /// <summary>
        /// Called from both initial setup and every configuration update, so it can run many times
        /// against the same status object. configBo decides whether the tag is shown, and statusBo
        /// supplies the status whose LampTagSpecified flag drives everything else.
        /// </summary>
        internal void Configure(DadConfigBO configBo, DadStatusBO statusBo)
        {
            // If a tag is held from an earlier call, both handlers are detached first, so the
            // subscriptions below start over rather than adding a second copy.
            if (null != mLampTag)
            {
                mLampTag.PropertyChanged -= mLampTag_PropertyChanged;
                statusBo.Status.PropertyChanged -= Status_PropertyChanged;
            }

            // Without lamp tag support nothing is subscribed in this call and the panel is
            // collapsed, so the values stop updating.
            if (configBo.Config.DeviceCapability.SupportedDadCapabilities.IsLampTagSupported)
            {
                LampTagVisibility = Visibility.Visible;

                statusBo.Status.PropertyChanged += Status_PropertyChanged; // to see when the tag is first read or MemoryBrick is changed

                // PropertyChanged reports only later changes, so the current flag is applied once
                // right away; otherwise a tag read before Configure ran would never show.
                LampTagSpecifiedChanged(statusBo.Status);
            }
            else
            {
                LampTagVisibility = Visibility.Collapsed;
            }
        }

        #region Update from business objects
        /// <summary>
        /// Switches between following a tag and holding none, driven by the status flag. It runs
        /// from Configure and again whenever the status reports a change of LampTagSpecified.
        /// </summary>
        private void LampTagSpecifiedChanged(DadStatus dadStatus)
        {
            if (dadStatus.LampTagSpecified)
            {
                // The tag is taken from the status on every call, so a different tag object
                // supplied by the status replaces the old one as the source.
                mLampTag = dadStatus.LampTag;
                // Values are copied before the handler is attached, so the view holds a full
                // snapshot before incremental updates begin.
                SetInitialValues();
                // Removing before adding leaves exactly one handler on this tag when the flag is
                // reported true more than once for the same object.
                mLampTag.PropertyChanged -= mLampTag_PropertyChanged;
                mLampTag.PropertyChanged += mLampTag_PropertyChanged;   // incremental changes to the tag
                TagAvailable = true;
            }
            else
            {
                // The tag can already be null, for example when the flag is false from the start,
                // so the detach is guarded.
                if (null != mLampTag)
                {
                    mLampTag.PropertyChanged -= mLampTag_PropertyChanged;
                }
                mLampTag = null;
                TagAvailable = false;
            }
        }

        /// <summary>
        /// Copies all twelve displayed fields from mLampTag, which must be non-null here. Numeric
        /// values go through FormatValue.Format with the tag's own format string, and dates go
        /// through ConvertHelper.DateToString. Unit, product and serial strings are copied
        /// unchanged, and NumberOfIgnitions is cast to double before formatting.
        /// </summary>
        void SetInitialValues()
        {
            BurnTime = FormatValue.Format<double>(mLampTag.BurnTime_FormatString, mLampTag.BurnTime);
            BurnTimeUnit = mLampTag.BurnTime_Unit;
            LastPassedTestDate = ConvertHelper.DateToString(mLampTag.LastPassedTestDate);
            LastPassedTestIntensity = FormatValue.Format<int>(mLampTag.LastPassedTestIntensity_FormatString, mLampTag.LastPassedTestIntensity);
            LastPassedTestIntensityUnit = mLampTag.LastPassedTestIntensity_Unit;
            MinimumLifeTime = FormatValue.Format<double>(mLampTag.MinimumLifeTime_FormatString, mLampTag.MinimumLifeTime);
            MinimumLifeTimeUnit = mLampTag.MinimumLifeTime_Unit;
            NumberOfIgnitions = FormatValue.Format<double>(mLampTag.NumberOfIgnitions_FormatString, (double)mLampTag.NumberOfIgnitions);
            NumberOfIgnitionsUnit = mLampTag.NumberOfIgnitions_Unit;
            ProductionDate = ConvertHelper.DateToString(mLampTag.ProductionDate);
            ProductNumber = mLampTag.ProductNumber;
            SerialNumber = mLampTag.SerialNumber;
        }

        /// <summary>
        /// Refreshes only the view property whose source changed, reading the new value from
        /// mLampTag rather than from sender. Names not listed fall to default and are ignored.
        /// Format strings are not among the cases, so a value is reformatted only when the value
        /// itself is reported.
        /// </summary>
        void mLampTag_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case LampTagType.Property.BurnTime:
                    BurnTime = FormatValue.Format<double>(mLampTag.BurnTime_FormatString, mLampTag.BurnTime);
                    break;
                case LampTagType.Property.BurnTime_Unit:
                    BurnTimeUnit = mLampTag.BurnTime_Unit;
                    break;
                case LampTagType.Property.LastPassedTestIntensity:
                    LastPassedTestIntensity = FormatValue.Format<double>(mLampTag.LastPassedTestIntensity_FormatString, (double)mLampTag.LastPassedTestIntensity);
                    break;
                case LampTagType.Property.LastPassedTestIntensity_Unit:
                    LastPassedTestIntensityUnit = mLampTag.LastPassedTestIntensity_Unit;
                    break;
                case LampTagType.Property.MinimumLifeTime:
                    MinimumLifeTime = FormatValue.Format<double>(mLampTag.MinimumLifeTime_FormatString, mLampTag.MinimumLifeTime);
                    break;
                case LampTagType.Property.MinimumLifeTime_Unit:
                    MinimumLifeTimeUnit = mLampTag.MinimumLifeTime_Unit;
                    break;
                case LampTagType.Property.NumberOfIgnitions:
                    NumberOfIgnitions = FormatValue.Format<double>(mLampTag.NumberOfIgnitions_FormatString, (double)mLampTag.NumberOfIgnitions);
                    break;
                case LampTagType.Property.NumberOfIgnitions_Unit:
                    NumberOfIgnitionsUnit = mLampTag.NumberOfIgnitions_Unit;
                    break;
                case LampTagType.Property.ProductNumber:
                    ProductNumber = mLampTag.ProductNumber;
                    break;
                case LampTagType.Property.ProductionDate:
                    ProductionDate = ConvertHelper.DateToString(mLampTag.ProductionDate);
                    break;
                case LampTagType.Property.SerialNumber:
                    SerialNumber = mLampTag.SerialNumber;
                    break;
                case LampTagType.Property.LastPassedTestDate:
                    LastPassedTestDate = ConvertHelper.DateToString(mLampTag.LastPassedTestDate);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// string.Compare returns 0 only when the names match, and every other status property is
        /// ignored. Because sender is cast to DadStatus, this handler may only be attached to a
        /// DadStatus, as Configure does.
        /// </summary>
        void Status_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (0 == string.Compare(e.PropertyName, DadStatus.Property.LampTagSpecified))
            {
                LampTagSpecifiedChanged((DadStatus)sender);
            }
        }

        #endregion Update from business objects
    }
}
