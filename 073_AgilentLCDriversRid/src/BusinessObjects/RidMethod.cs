/*
 * Holds the RID detector's method settings: plain values (delay, peakwidth, polarity, auto-zero,
 * auto-recycle, and display metadata for delay) plus three nested parts (analog output, optical
 * unit temperature, auto purge) that both constructors create and register. Every value setter
 * stores and raises a change notification only when the new value differs. Copy overrides move
 * data from another RidMethod or to and from a Serializer.RidMethod, always calling the base
 * first. Static helpers build the display-text/value lists used for data binding and the list of
 * timetable functions the configuration allows. The private nested configuration class is the
 * factory that creates RidMethod instances, both plain and with limits and defaults.
 */
using System.Collections.Generic;
using System.Globalization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Rid.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    ///   Contains the RID specific method settings.
    /// </summary>
    public sealed class RidMethod : LCMethodBaseType, IRidMethod
    {
        #region Constructor

        /// <summary>
        ///   Constructor for this business object.
        /// </summary>
        /// <param name="configuration">Reference to the configuration object associated with this method.</param>
        /// <param name="type">Data type of method data, defines which kind of method part this object represents.</param>
        internal RidMethod(IMethodConfiguration configuration, MethodPart.DataType type)
            : base(configuration, type)
        {
            // Each nested part gets this method as its owner and the same data type, so all parts
            // represent the same kind of method part as the method itself.
            m_analogOutput = new AnalogOutputType(this, type);
            m_opticalUnitTemperature = new RidTemperatureControlType(this, type);
            m_autoPurgeDuringAnalysis = new AutoPurgeDuringAnalysisType(this, type);
            // Registration runs only after all three fields are assigned, and the limit/default
            // constructor registers the same parts in the same order.
            RegisterNestedObject(m_analogOutput);
            RegisterNestedObject(m_opticalUnitTemperature);
            RegisterNestedObject(m_autoPurgeDuringAnalysis);
        }

        #endregion

        #region Constructor for limit & default creation

        /// <summary>
        ///   Constructor for limit & default creation.
        /// </summary>
        /// <param name="configuration">Reference to the configuration object associated with this method.</param>
        /// <param name="lower">Lower limits for all parameters.</param>
        /// <param name="upper">Upper limits for all parameters.</param>
        /// <param name="fullDefault">Respective full default settings for all parameters.</param>
        /// <param name="defaultData">Respective default settings for all parameters.</param>
        internal RidMethod(IMethodConfiguration configuration,
                           RidMethod lower, RidMethod upper, RidMethod fullDefault, RidMethod defaultData)
            : base(configuration, lower, upper, fullDefault, defaultData)
        {
            // Each nested part is built from the matching part of the lower, upper, full-default
            // and default methods. Those four methods must therefore exist and be fully built
            // already; a null argument throws NullReferenceException here.
            m_analogOutput = new AnalogOutputType(this,
                                                  lower.AnalogOutput, upper.AnalogOutput, fullDefault.AnalogOutput,
                                                  defaultData.AnalogOutput);
            m_opticalUnitTemperature = new RidTemperatureControlType(this,
                                                                     lower.OpticalUnitTemperature,
                                                                     upper.OpticalUnitTemperature,
                                                                     fullDefault.OpticalUnitTemperature,
                                                                     defaultData.OpticalUnitTemperature);
            m_autoPurgeDuringAnalysis = new AutoPurgeDuringAnalysisType(this,
                                                                        lower.AutoPurgeDuringAnalysis,
                                                                        upper.AutoPurgeDuringAnalysis,
                                                                        fullDefault.AutoPurgeDuringAnalysis,
                                                                        defaultData.AutoPurgeDuringAnalysis);
            // Same registration order as the plain constructor: analog output, optical unit
            // temperature, then auto purge.
            RegisterNestedObject(m_analogOutput);
            RegisterNestedObject(m_opticalUnitTemperature);
            RegisterNestedObject(m_autoPurgeDuringAnalysis);
        }

        #endregion

        #region Properties

        /// <summary>
        ///   Gets/sets Delay.
        /// </summary>
        public double Delay
        {
            get { return m_delay; }
            set
            {
                // An exact double comparison, so any difference raises PropertyChanged. Assigning
                // NaN raises it on every call, because NaN never equals itself.
                if (m_delay != value)
                {
                    m_delay = value;
                    OnPropertyChanged("Delay");
                }
            }
        }

        /// <summary>
        ///   Gets AnalogOutput.
        /// </summary>
        public AnalogOutputType AnalogOutput
        {
            // The field is readonly, so this instance stays the same for the method's lifetime.
            // Copy and deserialize calls change its contents in place, never the reference.
            get { return m_analogOutput; }
        }

        /// <summary>
        /// Gets the IRidMethod.AnalogOutput
        /// </summary>
        IAnalogOutput IRidMethod.AnalogOutput
        {
            // Explicit interface implementation that returns the same object as the public
            // property, typed as the interface.
            get { return AnalogOutput; }
        }

        /// <summary>
        ///   Gets/sets Peakwidth.
        /// </summary>
        public int Peakwidth
        {
            get { return m_peakwidth; }
            set
            {
                // Holds the integer of a PeakwidthEnum member. No range check happens here, so a
                // value not in GetPeakwidthValueStringList is stored as is.
                if (m_peakwidth != value)
                {
                    m_peakwidth = value;
                    OnPropertyChanged("Peakwidth");
                }
            }
        }

        /// <summary>
        ///   Gets OpticalUnitTemperature.
        /// </summary>
        public RidTemperatureControlType OpticalUnitTemperature
        {
            get { return m_opticalUnitTemperature; }
        }

        /// <summary>
        /// Gets the IRidMethod.OpticalUnitTemperature
        /// </summary>
        ITemperatureControl IRidMethod.OpticalUnitTemperature
        {
            get { return OpticalUnitTemperature; }
        }

        /// <summary>
        ///   Gets/sets Polarity.
        /// </summary>
        public int Polarity
        {
            get { return m_polarity; }
            set
            {
                // Compared elsewhere against PolarityEnum values. ChangePolarity shows any value
                // other than Negative as positive.
                if (m_polarity != value)
                {
                    m_polarity = value;
                    OnPropertyChanged("Polarity");
                }
            }
        }

        /// <summary>
        ///   Gets/sets AutoZeroDuringAnalysis.
        /// </summary>
        public bool AutoZeroDuringAnalysis
        {
            get { return m_autoZeroDuringAnalysis; }
            set
            {
                // Setting the same value twice raises no second notification.
                if (m_autoZeroDuringAnalysis != value)
                {
                    m_autoZeroDuringAnalysis = value;
                    OnPropertyChanged("AutoZeroDuringAnalysis");
                }
            }
        }

        /// <summary>
        ///   Gets AutoPurgeDuringAnalysis.
        /// </summary>
        public AutoPurgeDuringAnalysisType AutoPurgeDuringAnalysis
        {
            get { return m_autoPurgeDuringAnalysis; }
        }

        /// <summary>
        /// Gets the IRidMethod.AutoPurgeDuringAnalysis
        /// </summary>
        IAutoPurgeDuringAnalysis IRidMethod.AutoPurgeDuringAnalysis
        {
            get { return AutoPurgeDuringAnalysis; }
        }

        /// <summary>
        ///   Gets / sets AutoRecycleAfterAnalysis.
        /// </summary>
        public bool AutoRecycleAfterAnalysis
        {
            get { return m_autoRecycleAfterAnalysis; }
            set
            {
                // Like the other flags, it is copied by OnCopyFrom and carried through both
                // serializer methods.
                if (m_autoRecycleAfterAnalysis != value)
                {
                    m_autoRecycleAfterAnalysis = value;
                    OnPropertyChanged("AutoRecycleAfterAnalysis");
                }
            }
        }

        /// <summary>
        ///   Gets/sets Unit for property Delay.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Delay_Unit
        {
            // This value and the format string and input mask below are copied by OnCopyFrom, but
            // OnCopyFromSerializer and OnCopyToSerializer here never touch them.
            get { return m_delayUnit; }
            set
            {
                if (m_delayUnit != value)
                {
                    m_delayUnit = value;
                    OnPropertyChanged("Delay_Unit");
                }
            }
        }

        /// <summary>
        ///   Gets/sets Display format string for property Delay.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Delay_FormatString
        {
            get { return m_delayFormatString; }
            set
            {
                if (m_delayFormatString != value)
                {
                    m_delayFormatString = value;
                    OnPropertyChanged("Delay_FormatString");
                }
            }
        }

        /// <summary>
        ///   Gets/sets Input mask for property Delay.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Delay_InputMask
        {
            get { return m_delayInputMask; }
            set
            {
                if (m_delayInputMask != value)
                {
                    m_delayInputMask = value;
                    OnPropertyChanged("Delay_InputMask");
                }
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Replaces every '.' in the resource text with the first character of the current
        /// culture's decimal separator. For example, a text such as "0.5" becomes "0,5" under a
        /// culture whose separator is a comma; the integer value is left unchanged.
        /// </summary>
        private static void AddPeakWidth(List<DataBindingHelper.EnumerationValue> peakwidthValueStringList,
                                         string nameResource, int value)
        {
            peakwidthValueStringList.Add(
                new DataBindingHelper.EnumerationValue(
                    nameResource.Replace('.', CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0]),
                    value));
        }

        /// <summary>
        ///   Gets Peakwidth Enumeration.
        /// </summary>
        public static List<DataBindingHelper.EnumerationValue> GetPeakwidthValueStringList()
        {
            // Builds a new list on every call, holding eight entries in fixed ascending order.
            // ChangePeakwidthSmallestPeak.GetParameter searches this list by value, so a peakwidth
            // value missing here shows as empty text in the timetable.
            List<DataBindingHelper.EnumerationValue> peakwidthValueStringList =
                new List<DataBindingHelper.EnumerationValue>();
            AddPeakWidth(peakwidthValueStringList, RidMethodResources.Enum_PeakwidthEnum_PeakwidthLow0_12,
                         (int)PeakwidthEnum.PeakwidthLow0_12);
            AddPeakWidth(peakwidthValueStringList, RidMethodResources.Enum_PeakwidthEnum_Peakwidth0_12,
                         (int)PeakwidthEnum.Peakwidth0_12);
            AddPeakWidth(peakwidthValueStringList, RidMethodResources.Enum_PeakwidthEnum_Peakwidth0_25,
                         (int)PeakwidthEnum.Peakwidth0_25);
            AddPeakWidth(peakwidthValueStringList, RidMethodResources.Enum_PeakwidthEnum_Peakwidth0_5,
                         (int)PeakwidthEnum.Peakwidth0_5);
            AddPeakWidth(peakwidthValueStringList, RidMethodResources.Enum_PeakwidthEnum_Peakwidth1,
                         (int)PeakwidthEnum.Peakwidth1);
            AddPeakWidth(peakwidthValueStringList, RidMethodResources.Enum_PeakwidthEnum_Peakwidth2,
                         (int)PeakwidthEnum.Peakwidth2);
            AddPeakWidth(peakwidthValueStringList, RidMethodResources.Enum_PeakwidthEnum_Peakwidth4,
                         (int)PeakwidthEnum.Peakwidth4);
            AddPeakWidth(peakwidthValueStringList, RidMethodResources.Enum_PeakwidthEnum_Peakwidth8,
                         (int)PeakwidthEnum.Peakwidth8);
            return peakwidthValueStringList;
        }

        /// <summary>
        ///   Gets Polarity Enumeration.
        /// </summary>
        public static List<DataBindingHelper.EnumerationValue> GetPolarityValueStringList()
        {
            List<DataBindingHelper.EnumerationValue> polarityValueStringList =
                new List<DataBindingHelper.EnumerationValue>();
            // Two entries, positive then negative, using the same resource strings that
            // ChangePolarity.GetParameter shows.
            polarityValueStringList.Add(
                new DataBindingHelper.EnumerationValue(RidMethodResources.String_PolarityPositive,
                                                       (int)PolarityEnum.Positive));
            polarityValueStringList.Add(
                new DataBindingHelper.EnumerationValue(RidMethodResources.String_PolarityNegative,
                                                       (int)PolarityEnum.Negative));
            return polarityValueStringList;
        }

        /// <summary>
        ///   Gets AnalogAtt Enumeration.
        /// </summary>
        public static List<DataBindingHelper.EnumerationValue> GetAttenuationValueStringList(IRidConfiguration config)
        {
            // Creates a whole method object through the configuration's service just to read its
            // limit parts. The casts assume the service is an IMethodBOService and that the limits
            // are IRidMethod objects; otherwise InvalidCastException is thrown.
            IMethod methodConfig = ((IMethodBOService)config.Service).Create(config).Method;

            int attenuationLow = ((IRidMethod)methodConfig.LowerLimit).AnalogOutput.AnalogAtt;

            int attenuationHigh = ((IRidMethod)methodConfig.UpperLimit).AnalogOutput.AnalogAtt;

            List<DataBindingHelper.EnumerationValue> analogAttenuationList =
                new List<DataBindingHelper.EnumerationValue>();
            // The range is inclusive at both ends. For example, a low limit of 0 and a high limit
            // of 3 give four entries (0, 1, 2, 3). If the low limit is above the high one, the
            // list is empty.
            for (int i = attenuationLow; i <= attenuationHigh; i++)
            {
                analogAttenuationList.Add(
                    new DataBindingHelper.EnumerationValue(RidMethodResourceMapper.GetAnalogAttenuationString(i), i));
            }
            return analogAttenuationList;
        }

        /// <summary>
        ///   Gets RidTemperatureControlModeEnum Enumeration.
        /// </summary>
        public static List<DataBindingHelper.EnumerationValue> GetRidTemperatureControlModeEnumStringList()
        {
            List<DataBindingHelper.EnumerationValue> RidTemperatureControlModeEnumStringList =
                new List<DataBindingHelper.EnumerationValue>();
            // Here the enum member itself is passed as the value, not cast to int as in the
            // peakwidth and polarity lists, so bound values are compared as enum objects.
            RidTemperatureControlModeEnumStringList.Add(
                new DataBindingHelper.EnumerationValue(RidMethodResources.Enum_RidTemperatureControlModeEnum_NotControlled,
                                                       RidTemperatureControlModeEnum.NotControlled));
            RidTemperatureControlModeEnumStringList.Add(
                new DataBindingHelper.EnumerationValue(RidMethodResources.Enum_RidTemperatureControlModeEnum_Value,
                                                       RidTemperatureControlModeEnum.TemperatureSet));
            return RidTemperatureControlModeEnumStringList;
        }

        private static string GetResource(string name)
        {
            // Looks up a string by resource name for the current UI culture.
            // ResourceManager.GetString returns null when the name does not exist.
            return RidMethodResources.ResourceManager.GetString(name);
        }

        /// <summary>
        /// Gets the list of selectable functions using the specified Configuration
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        public static List<TimetableFunctionMapping> GetFunctionEnumStringList(RidConfig configuration)
        {
            List<TimetableFunctionMapping> list = new List<TimetableFunctionMapping>();

            // Polarity and peakwidth changes are always offered, in this order. External contacts
            // are appended only when the configuration reports the contacts board as installed.
            list.Add(new TimetableFunctionMapping(typeof(ChangePolarity),
                                                  RidMethodResources.TT_ChangePolarity));
            list.Add(new TimetableFunctionMapping(typeof(ChangePeakwidthSmallestPeak),
                                                  RidMethodResources.TT_ChangePeakwidthSmallestPeak));

            if (configuration.IsExternalContactsBoardInstalled)
            {
                list.Add(new TimetableFunctionMapping(typeof(ChangeExternalContacts),
                                                      RidMethodResources.TT_ChangeExternalContacts));
            }

            return list;
        }

        internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess,
                                                                        ConfigBaseType config)
        {
            // Entry point for the driver to get the factory that builds RidMethod objects for the
            // given configuration and business-object access.
            return new MyMethodConfiguration(boAccess, config);
        }

        #endregion

        #region Methods

        /// <summary>
        ///   Creates a serialisation object.
        /// </summary>
        /// <returns>Instance of serialisation object.</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.RidMethod();
        }

        /// <summary>
        ///   Copies all values of given business object to this.
        /// </summary>
        /// <param name="src">RidMethod object the values are copied from.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base runs first so shared method state is copied before the RID-specific values.
            base.OnCopyFrom(src);

            // Throws InvalidCastException if src is any other method type.
            RidMethod srcMethod = (RidMethod)src;
            Delay = srcMethod.Delay;
            // The nested parts are readonly fields, so they are filled in place through CopyFrom
            // instead of being replaced by the source's instances, which would otherwise be
            // shared.
            AnalogOutput.CopyFrom(srcMethod.AnalogOutput);
            Peakwidth = srcMethod.Peakwidth;
            OpticalUnitTemperature.CopyFrom(srcMethod.OpticalUnitTemperature);
            Polarity = srcMethod.Polarity;
            AutoZeroDuringAnalysis = srcMethod.AutoZeroDuringAnalysis;
            AutoPurgeDuringAnalysis.CopyFrom(srcMethod.AutoPurgeDuringAnalysis);
            AutoRecycleAfterAnalysis = srcMethod.AutoRecycleAfterAnalysis;
            // The delay display metadata is copied between business objects only; it is not part
            // of the serializer round trip below.
            Delay_Unit = srcMethod.Delay_Unit;
            Delay_FormatString = srcMethod.Delay_FormatString;
            Delay_InputMask = srcMethod.Delay_InputMask;
        }

        /// <summary>
        ///   Copies all values from given serialisation object.
        /// </summary>
        /// <param name="serObj">The serialisation object the values are copied from.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The serializer object must be a Serializer.RidMethod, as created by
            // CreateSerializerObject; any other type throws on this cast.
            Serializer.RidMethod realSerObj = (Serializer.RidMethod)serObj;
            Delay = FromSerDouble(realSerObj.Delay);
            // Nested parts read their own serializer sub-objects into the existing instances,
            // keeping the registered references intact.
            AnalogOutput.FromSerializer(realSerObj.AnalogOutput);
            Peakwidth = FromSerInt(realSerObj.Peakwidth);
            OpticalUnitTemperature.FromSerializer(realSerObj.OpticalUnitTemperature);
            Polarity = FromSerInt(realSerObj.Polarity);
            AutoZeroDuringAnalysis = FromSerBool(realSerObj.AutoZeroDuringAnalysis);
            AutoPurgeDuringAnalysis.FromSerializer(realSerObj.AutoPurgeDuringAnalysis);
            AutoRecycleAfterAnalysis = FromSerBool(realSerObj.AutoRecycleAfterAnalysis);
        }

        /// <summary>
        ///   Copies all values to given serialisation object.
        /// </summary>
        /// <param name="serObj">The serialisation object the values are copied to.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            // Same cast requirement as in OnCopyFromSerializer.
            Serializer.RidMethod realSerObj = (Serializer.RidMethod)serObj;
            realSerObj.Delay = Delay;
            // Analog output and temperature use serializer types from LCBaseBO.Serializer, while
            // auto purge below uses this assembly's Serializer type, so the generic argument must
            // match each part.
            realSerObj.AnalogOutput = ToSerObject<LCBaseBO.Serializer.AnalogOutputType>(AnalogOutput);
            realSerObj.Peakwidth = Peakwidth;
            realSerObj.OpticalUnitTemperature = ToSerObject<LCBaseBO.Serializer.RidTemperatureControlType>(OpticalUnitTemperature);
            realSerObj.Polarity = Polarity;
            realSerObj.AutoZeroDuringAnalysis = AutoZeroDuringAnalysis;
            realSerObj.AutoPurgeDuringAnalysis =
                ToSerObject<Serializer.AutoPurgeDuringAnalysisType>(AutoPurgeDuringAnalysis);
            realSerObj.AutoRecycleAfterAnalysis = AutoRecycleAfterAnalysis;
        }

        /// <summary>
        /// Creates a timetable only containing this method.
        /// </summary>
        /// <param name="root">This, as a method.</param>
        /// <param name="type">Type of method part to create.</param>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
        {
            // The root must be a RidMethod, and the timetable is created with the same data type
            // as the requested method part.
            return new RidTimetable((RidMethod)root, type);
        }

        /// <summary>
        /// Creates a full timetable with all required data set.
        /// </summary>
        /// <param name="root">This, as a method.</param>
        /// <param name="lower">Lower limits.</param>
        /// <param name="upper">Upper limits.</param>
        /// <param name="fullDefault">Unit-specific defaults.</param>
        /// <param name="defaultData">Normal defaults.</param>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
        {
            // All four timetable arguments must be RidTimetable instances, as produced by the
            // RidMethod limit/default path; a different timetable type throws on the cast.
            return new RidTimetable((RidMethod)root, (RidTimetable)lower, (RidTimetable)upper, (RidTimetable)fullDefault, (RidTimetable)defaultData);
        }

        #endregion

        #region Sub-classes

        /// <summary>
        ///   Class that provides specifics for the RID method configuration containing the business object tree.
        /// </summary>
        private class MyMethodConfiguration : MethodPart.MethodConfigurationBase
        {
            /// <summary>
            /// Passes the business-object access and configuration straight to the base, which then
            /// calls the CreateMethod overrides below.
            /// </summary>
            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
                : base(boAccess, config)
            {
            }

            protected override MethodBaseType CreateMethod(MethodPart.DataType type)
            {
                // The configuration passes itself as the owner, so every RidMethod it creates
                // refers back to this configuration.
                return new RidMethod(this, type);
            }

            protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper,
                                                           MethodBaseType fullDefault, MethodBaseType defaultData)
            {
                // Casting requires all four inputs to be RidMethod objects, which holds when they
                // come from this same factory.
                return new RidMethod(this, (RidMethod)lower, (RidMethod)upper, (RidMethod)fullDefault,
                                     (RidMethod)defaultData);
            }
        }

        #endregion

        #region Member variables

        /// <summary>
        /// Plain value fields start at the language defaults (0, false, null) until set through the
        /// properties or copy methods.
        /// </summary>
        private double m_delay;
        /// <summary>
        /// The nested-part fields are readonly and assigned only in the constructors, which is why
        /// every copy path updates their contents instead of replacing them.
        /// </summary>
        private readonly AnalogOutputType m_analogOutput;
        private int m_peakwidth;
        private readonly RidTemperatureControlType m_opticalUnitTemperature;
        private int m_polarity;
        private bool m_autoZeroDuringAnalysis;
        private readonly AutoPurgeDuringAnalysisType m_autoPurgeDuringAnalysis;
        private bool m_autoRecycleAfterAnalysis;
        private string m_delayUnit;
        private string m_delayFormatString;
        private string m_delayInputMask;

        #endregion
    }
}
