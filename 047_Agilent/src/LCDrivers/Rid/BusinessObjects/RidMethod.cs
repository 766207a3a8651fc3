/*
 * Holds the settings of one detector method: delay, peak width, polarity, auto zero and auto
 * recycle flags, plus three nested objects for analog output, optical unit temperature and auto
 * purge. Instances are built only through the MyMethodConfiguration returned by
 * CreateMethodConfiguration. Its two CreateMethod overloads call either the single-instance
 * constructor or the limit/default constructor, which builds each nested object from its lower,
 * upper, full default and default counterparts. Static helpers supply the value lists that GUI
 * bindings and the timetable offer. The copy overrides move every setting between instances and to
 * and from a separate serializer class of the same name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Rid.BusinessObjects.Resources;
using Agilent.LCDrivers.Rid.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    public sealed class RidMethod : LCMethodBaseType, IRidMethod
    {
        #region fields

        /// <summary>
        /// Scalar settings start at their type defaults. The nested-object fields are readonly:
        /// they are set once in whichever constructor runs and are never replaced, so copies go
        /// into them instead of swapping them out.
        /// </summary>
        private Double m_delay = default(Double);
        private readonly AnalogOutputType m_analogOutput;
        private Int32 m_peakwidth = default(Int32);
        private readonly RidTemperatureControlType m_opticalUnitTemperature;
        private Int32 m_polarity = default(Int32);
        private bool m_autoZeroDuringAnalysis = default(bool);
        private readonly AutoPurgeDuringAnalysisType m_autoPurgeDuringAnalysis;
        private bool m_autoRecycleAfterAnalysis = default(bool);

        /// <summary>
        /// These display helpers start as null. OnCopyFrom copies them between business objects,
        /// but neither serializer method reads or writes them.
        /// </summary>
        private string m_delayUnit;
        private string m_delayFormatString;
        private string m_delayInputMask;

        #endregion

        #region Additional Methods
        /// <summary>
        /// Every '.' in the label becomes the first character of the current culture's decimal
        /// separator. For example, a label "0.12" under a culture whose separator is "," is stored
        /// as "0,12". The numeric value is passed through unchanged.
        /// </summary>
        private static void AddPeakWidth(List<EnumerationValue> peakwidthValueStringList, string nameResource, int value)
        {
            peakwidthValueStringList.Add(new EnumerationValue(nameResource.Replace('.', CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0]), value));
        }
        /// <summary>
        /// Builds eight entries in a fixed order with values 0 through 7, so each label's position
        /// in the list equals its value. Labels are localized again on every call, so a culture
        /// change shows on the next call.
        /// </summary>
        public static List<EnumerationValue> GetPeakwidthValueStringList()
        {
            List<EnumerationValue> peakwidthValueStringList = new List<EnumerationValue>();
            AddPeakWidth(peakwidthValueStringList, RidMethodResources.Enum_PeakwidthEnum_PeakwidthLow0_12, 0);
            AddPeakWidth(peakwidthValueStringList, RidMethodResources.Enum_PeakwidthEnum_Peakwidth0_12, 1);
            AddPeakWidth(peakwidthValueStringList, RidMethodResources.Enum_PeakwidthEnum_Peakwidth0_25, 2);
            AddPeakWidth(peakwidthValueStringList, RidMethodResources.Enum_PeakwidthEnum_Peakwidth0_5, 3);
            AddPeakWidth(peakwidthValueStringList, RidMethodResources.Enum_PeakwidthEnum_Peakwidth1, 4);
            AddPeakWidth(peakwidthValueStringList, RidMethodResources.Enum_PeakwidthEnum_Peakwidth2, 5);
            AddPeakWidth(peakwidthValueStringList, RidMethodResources.Enum_PeakwidthEnum_Peakwidth4, 6);
            AddPeakWidth(peakwidthValueStringList, RidMethodResources.Enum_PeakwidthEnum_Peakwidth8, 7);

            return peakwidthValueStringList;
        }
        /// <summary>
        /// Only two choices exist, mapped to the values 0 and 1.
        /// </summary>
        public static List<EnumerationValue> GetPolarityValueStringList()
        {
            return new List<EnumerationValue>
            {
                new EnumerationValue(RidMethodResources.String_PolarityPositive, 0),
                new EnumerationValue(RidMethodResources.String_PolarityNegative, 1)
            };
        }
        /// <summary>
        /// Builds a method business object through the configuration's service only to read the
        /// attenuation limits. The casts throw InvalidCastException if the service is not an
        /// IMethodBOService or the limit objects are not IRidMethod.
        /// </summary>
        public static List<EnumerationValue> GetAttenuationValueStringList(IRidConfiguration config)
        {
            IMethod bo = ((IMethodBOService)config.Service).Create(config).Method;

            int min = ((IRidMethod)bo.LowerLimit).AnalogOutput.AnalogAtt;
            int max = ((IRidMethod)bo.UpperLimit).AnalogOutput.AnalogAtt;

            List<EnumerationValue> valueStrings = new List<EnumerationValue>();

            // The upper bound is inclusive: min 0 and max 3 give four entries, 0 through 3. If min
            // is greater than max the list comes back empty.
            for (int i = min; i <= max; ++i)
            {
                valueStrings.Add(new EnumerationValue(RidMethodResourceMapper.GetAnalogAttenuationString(i), i));
            }

            return valueStrings;
        }
        /// <summary>
        /// Entries carry the enum members themselves as values rather than integers.
        /// </summary>
        public static List<EnumerationValue> GetRidTemperatureControlModeEnumStringList()
        {
            return new List<EnumerationValue>
            {
                new EnumerationValue(RidMethodResources.Enum_RidTemperatureControlModeEnum_NotControlled,  RidTemperatureControlModeEnum.NotControlled),
                new EnumerationValue(RidMethodResources.Enum_RidTemperatureControlModeEnum_Value,  RidTemperatureControlModeEnum.TemperatureSet)
            };
        }

        /// <summary>
        /// ResourceManager.GetString returns null when no resource has the given name.
        /// </summary>
        private static String GetResource(string name)
        {
            return RidMethodResources.ResourceManager.GetString(name);
        }
        /// <summary>
        /// Change polarity and change peak width are always offered. The external contacts function
        /// is added only when the configuration reports that board as installed, so the list has
        /// two or three entries.
        /// </summary>
        public static System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.TimetableFunctionMapping> GetFunctionEnumStringList(RidConfig configuration)
        {
            List<TimetableFunctionMapping> list = new List<TimetableFunctionMapping>();

            list.Add(new Agilent.DriverBase.DriverBaseBO.TimetableFunctionMapping(typeof(ChangePolarity), RidMethodResources.TT_ChangePolarity));
            list.Add(new Agilent.DriverBase.DriverBaseBO.TimetableFunctionMapping(typeof(ChangePeakwidthSmallestPeak), RidMethodResources.TT_ChangePeakwidthSmallestPeak));
            if (configuration.IsExternalContactsBoardInstalled)
            {
                list.Add(new Agilent.DriverBase.DriverBaseBO.TimetableFunctionMapping(typeof(Agilent.LCDrivers.LCBaseBO.ChangeExternalContacts), RidMethodResources.TT_ChangeExternalContacts));             
            }
            return list;
        }
        #endregion //Additional Methods

        #region constructor
        /// <summary>
        /// The returned configuration is what creates RidMethod instances, through its CreateMethod
        /// overrides.
        /// </summary>
        internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
        {
            return new MyMethodConfiguration(boAccess, config);
        }

        //this constructor is called to create a single instance BO
        internal RidMethod(IMethodConfiguration configuration, DataType type)
            : base(configuration, type)
        {
            // Each nested object gets this method as parent and the same DataType, then is
            // registered with the base class.
            m_analogOutput = new AnalogOutputType(this, type);
            m_opticalUnitTemperature = new RidTemperatureControlType(this, type);
            m_autoPurgeDuringAnalysis = new AutoPurgeDuringAnalysisType(this, type);

            RegisterNestedObject(m_analogOutput);
            RegisterNestedObject(m_opticalUnitTemperature);
            RegisterNestedObject(m_autoPurgeDuringAnalysis);

        }

        //this constructor is called to create an Limit/FullDefault/Default BO
        internal RidMethod(IMethodConfiguration configuration, RidMethod lower, RidMethod upper,
                        RidMethod fullDefault, RidMethod defaultData)
            : base(configuration, lower, upper, fullDefault, defaultData)
        {
            // Each nested object is built from the matching nested object of the four reference
            // methods, so none of them may be null here; a null one causes a
            // NullReferenceException.
            m_analogOutput = new AnalogOutputType(this, lower.AnalogOutput, upper.AnalogOutput,
                            fullDefault.AnalogOutput, defaultData.AnalogOutput);
            m_opticalUnitTemperature = new RidTemperatureControlType(this, lower.OpticalUnitTemperature, upper.OpticalUnitTemperature,
                            fullDefault.OpticalUnitTemperature, defaultData.OpticalUnitTemperature);
            m_autoPurgeDuringAnalysis = new AutoPurgeDuringAnalysisType(this, lower.AutoPurgeDuringAnalysis, upper.AutoPurgeDuringAnalysis,
                                                                     fullDefault.AutoPurgeDuringAnalysis, defaultData.AutoPurgeDuringAnalysis);

            RegisterNestedObject(m_analogOutput);
            RegisterNestedObject(m_opticalUnitTemperature);
            RegisterNestedObject(m_autoPurgeDuringAnalysis);
        }

        #endregion //constructors

        #region properties

        /// <summary>
        /// Like the other setters here, this one raises OnPropertyChanged only when the value
        /// actually changes. Because NaN != NaN is true, assigning NaN raises the event every time.
        /// </summary>
        public double Delay
        {
            get
            {
                return m_delay;
            }
            set
            {
                if (m_delay != value)
                {
                    m_delay = value;
                    OnPropertyChanged("Delay");
                }
            }
        }

        /// <summary>
        /// Read-only: callers change the nested object's contents, never the instance. The explicit
        /// interface property below returns this same object.
        /// </summary>
        public AnalogOutputType AnalogOutput
        {
            get { return m_analogOutput; }
        }
        IAnalogOutput IRidMethod.AnalogOutput
        {
            get { return this.AnalogOutput; }
        }

        /// <summary>
        /// Holds the numeric value of an entry from GetPeakwidthValueStringList range, not a width
        /// in time units; the mapping lives in that list.
        /// </summary>
        public Int32 Peakwidth
        {
            get
            {
                return m_peakwidth;
            }
            set
            {
                if (m_peakwidth != value)
                {
                    m_peakwidth = value;
                    OnPropertyChanged("Peakwidth");
                }
            }
        }

        /// <summary>
        /// Exposed through ITemperatureControl to interface callers, still the same instance.
        /// </summary>
        public RidTemperatureControlType OpticalUnitTemperature
        {
            get { return m_opticalUnitTemperature; }
        }
        ITemperatureControl IRidMethod.OpticalUnitTemperature
        {
            get { return this.OpticalUnitTemperature; }
        }

        /// <summary>
        /// Integer code matching the values offered by GetPolarityValueStringList.
        /// </summary>
        public Int32 Polarity
        {
            get
            {
                return m_polarity;
            }
            set
            {
                if (m_polarity != value)
                {
                    m_polarity = value;
                    OnPropertyChanged("Polarity");
                }
            }
        }

        /// <summary>
        /// Boolean flag; same change-only notification as the other setters.
        /// </summary>
        public Boolean AutoZeroDuringAnalysis
        {
            get
            {
                return m_autoZeroDuringAnalysis;
            }
            set
            {
                if (m_autoZeroDuringAnalysis != value)
                {
                    m_autoZeroDuringAnalysis = value;
                    OnPropertyChanged("AutoZeroDuringAnalysis");
                }
            }
        }
        /// <summary>
        /// Nested object, so it is copied with CopyFrom rather than assigned.
        /// </summary>
        public AutoPurgeDuringAnalysisType AutoPurgeDuringAnalysis
        {
            get { return m_autoPurgeDuringAnalysis; }
        }
        IAutoPurgeDuringAnalysis IRidMethod.AutoPurgeDuringAnalysis
        {
            get { return this.AutoPurgeDuringAnalysis; }
        }

        /// <summary>
        /// Boolean flag; same change-only notification as the other setters.
        /// </summary>
        public Boolean AutoRecycleAfterAnalysis
        {
            get
            {
                return m_autoRecycleAfterAnalysis;
            }
            set
            {
                if (m_autoRecycleAfterAnalysis != value)
                {
                    m_autoRecycleAfterAnalysis = value;
                    OnPropertyChanged("AutoRecycleAfterAnalysis");
                }
            }
        }

        /// <summary>
        /// Evaluation for Display Unit string. This property is updated automatically for all unit-dependent tag properties.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Delay_Unit
        {
            get { return m_delayUnit; }
            // String comparison is by value, so setting an equal string raises no notification.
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
        /// Format String for GUI binding. This property is updated automatically for all unit-dependent tag properties.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Delay_FormatString
        {
            get { return m_delayFormatString; }
            // Same change-only pattern as Delay_Unit.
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
        /// Input mask for GUI binding. This property is updated automatically for all unit-dependent tag properties.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public string Delay_InputMask
        {
            get { return m_delayInputMask; }
            // Same change-only pattern as Delay_Unit.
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

        #region Serializable Type construction

        /// <summary>
        /// Returns the serializer class of the same name, which is a different type from this
        /// business object.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Rid.Serializer.RidMethod();
        }

        /// <summary>
        /// Base state is copied first. The cast throws InvalidCastException if src is not a
        /// RidMethod.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src); //this won't make a deep copy

            RidMethod realSrc = (RidMethod)src;

            // Scalars go through the property setters, so change notifications fire only for
            // values that differ. Nested objects copy into their existing instances with CopyFrom,
            // which keeps the registered references valid.
            this.Delay = realSrc.Delay;
            this.AnalogOutput.CopyFrom(realSrc.AnalogOutput);
            this.Peakwidth = realSrc.Peakwidth;
            this.OpticalUnitTemperature.CopyFrom(realSrc.OpticalUnitTemperature);
            this.Polarity = realSrc.Polarity;
            this.AutoZeroDuringAnalysis = realSrc.AutoZeroDuringAnalysis;
            this.AutoPurgeDuringAnalysis.CopyFrom(realSrc.AutoPurgeDuringAnalysis);
            this.AutoRecycleAfterAnalysis = realSrc.AutoRecycleAfterAnalysis;
            this.Delay_Unit = realSrc.Delay_Unit;
            this.Delay_FormatString = realSrc.Delay_FormatString;
            this.Delay_InputMask = realSrc.Delay_InputMask;
        }

        /// <summary>
        /// The base class is filled first, then this class's settings.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj); //this won't make a deep copy

            // The cast throws InvalidCastException if serObj is not the serializer RidMethod.
            Agilent.LCDrivers.Rid.Serializer.RidMethod realSerObj = (Agilent.LCDrivers.Rid.Serializer.RidMethod)serObj;

           // The FromSer helpers convert the serializer's field representations into plain values
           // before the setters run. Nested objects read their own serializer parts through
           // FromSerializer.
           this.Delay = FromSerDouble(realSerObj.Delay);
           this.AnalogOutput.FromSerializer(realSerObj.AnalogOutput);
           this.Peakwidth = FromSerInt(realSerObj.Peakwidth);
           this.OpticalUnitTemperature.FromSerializer(realSerObj.OpticalUnitTemperature);
           this.Polarity = FromSerInt(realSerObj.Polarity);
           this.AutoZeroDuringAnalysis = FromSerBool(realSerObj.AutoZeroDuringAnalysis);
           this.AutoPurgeDuringAnalysis.FromSerializer(realSerObj.AutoPurgeDuringAnalysis);
           this.AutoRecycleAfterAnalysis = FromSerBool(realSerObj.AutoRecycleAfterAnalysis);
        }

        /// <summary>
        /// Mirrors OnCopyFromSerializer field for field, except the Delay_ display helpers, which
        /// are not written.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.Rid.Serializer.RidMethod realSerObj = (Agilent.LCDrivers.Rid.Serializer.RidMethod)serObj;

            realSerObj.Delay = this.Delay;
            // Nested objects are turned into their own serializer types with ToSerObject, with the
            // target type given explicitly for each.
            realSerObj.AnalogOutput = ToSerObject<Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType>(this.AnalogOutput);
             realSerObj.Peakwidth = this.Peakwidth;
             realSerObj.OpticalUnitTemperature = ToSerObject<Agilent.LCDrivers.LCBaseBO.Serializer.RidTemperatureControlType>(this.OpticalUnitTemperature);
             realSerObj.Polarity = this.Polarity;
             realSerObj.AutoZeroDuringAnalysis = this.AutoZeroDuringAnalysis;
             realSerObj.AutoPurgeDuringAnalysis = ToSerObject<Agilent.LCDrivers.Rid.Serializer.AutoPurgeDuringAnalysisType>(this.AutoPurgeDuringAnalysis);
             realSerObj.AutoRecycleAfterAnalysis = this.AutoRecycleAfterAnalysis;
        }


        /// <summary>
        /// The root passed in must be a RidMethod, or the cast throws InvalidCastException.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, DataType type)
        {
            return new RidTimetable((RidMethod)root, type);
        }

        /// <summary>
        /// Used for limit and default data. Each of the four timetables must be a RidTimetable.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower,
            MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault,
            MethodBaseTypeTimetable defaultData)
        {
            return new RidTimetable((RidMethod)root, (RidTimetable)lower, (RidTimetable)upper,
                (RidTimetable)fullDefault, (RidTimetable)defaultData);
        }
        #endregion

        #region Nested Types
        /// <summary>
        /// Connects the base configuration's creation hooks to the two RidMethod constructors.
        /// </summary>
        private class MyMethodConfiguration : MethodConfigurationBase
        {
            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
                : base(boAccess, config)
            {
            }
            /// <summary>
            /// Creates a single-instance method for the given DataType.
            /// </summary>
            protected override MethodBaseType CreateMethod(DataType type)
            {
                return new RidMethod(this, type);
            }

            /// <summary>
            /// The base passes the four reference methods, which are cast to RidMethod before the
            /// limit/default constructor reads their nested objects.
            /// </summary>
            protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
            {
                return new RidMethod(this, (RidMethod)lower, (RidMethod)upper, (RidMethod)fullDefault, (RidMethod)defaultData);
            }
        }

        #endregion //Nested Types
    }
}
