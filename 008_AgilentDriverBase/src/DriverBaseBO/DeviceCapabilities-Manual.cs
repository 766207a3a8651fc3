/*
 * Defines the device-capability business objects: signal and spectrum trace properties, expected
 * timetable traces, a module's capability set, and unit descriptions, definitions and
 * dictionaries. Each object is filled either from a generated serializer object through the
 * inherited FromSerializer or from another object of its kind through the inherited CopyFrom. Each
 * class does its part of that work in an OnCopyFromSerializer or OnCopyFrom override, which calls
 * the base first and then casts the source to its own type. Every setter is private and raises
 * PropertyChanged only when the value actually changes. Child objects are built in constructors,
 * and child lists are refilled through ListHelper with factory methods that give each new item the
 * same Root, which UnitDictionaryType.GetUnitParams later searches by type and property name.
 */
using System;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO.Serializer;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Adds no state of its own; every value lives in SignalPropertiesBase, and the two internal
    /// methods are the entry points other classes use to load or copy an instance.
    /// </summary>
    public sealed class SignalProperties : SignalPropertiesBase
    {
        #region interface for outer classes

        /// <summary>
        /// Internal, so outside code cannot create one; DeviceCapabilityBaseType.CreateSigProp
        /// makes one for each list item and passes its own Root.
        /// </summary>
        internal SignalProperties(CapabilitiesBaseType root)
            : base(root)
        {
        }

        /// <summary>
        /// Loading goes through the inherited FromSerializer; this class adds no override, so only
        /// the base class's serializer handling applies.
        /// </summary>
        internal void InitFromSerializer(object serObj)
        {
            FromSerializer(serObj);
        }

        /// <summary>
        /// Typed as SignalProperties so callers cannot pass another kind of business object to the
        /// inherited CopyFrom.
        /// </summary>
        internal void InitFromBO(SignalProperties src)
        {
            CopyFrom(src);
        }

        #endregion
    }

    /// <summary>
    /// A signal whose samples run along an x-axis, with an optional second x-axis and a spectrum
    /// type; the three *Specified flags are copied unchanged, so read X2AxisUnit, X2AxisMultiplier
    /// and SpectrumType only when their matching flag is true.
    /// </summary>
    public sealed class SpectrumProperties : SignalPropertiesBase, ISpectrumProperties
    {
        #region Properties

        /// <summary>
        /// Every setter in this file follows the same pattern: compare with the static object
        /// Equals and raise PropertyChanged only when the value differs, so reloading identical
        /// data raises no events.
        /// </summary>
        private UnitEnum m_xAxisUnit;
        public UnitEnum XAxisUnit
        {
            get { return m_xAxisUnit; }
            private set
            {
                if (!Equals(m_xAxisUnit, value))
                {
                    m_xAxisUnit = value;
                    OnPropertyChanged("XAxisUnit");
                }
            }
        }

        private double m_xAxisMultiplier;
        public double XAxisMultiplier
        {
            get { return m_xAxisMultiplier; }
            private set
            {
                // Boxed double equality treats NaN as equal to NaN, so assigning NaN to a
                // multiplier that already holds NaN raises no PropertyChanged.
                if (!Equals(m_xAxisMultiplier, value))
                {
                    m_xAxisMultiplier = value;
                    OnPropertyChanged("XAxisMultiplier");
                }
            }
        }

        private UnitEnum m_x2AxisUnit;
        public UnitEnum X2AxisUnit
        {
            get { return m_x2AxisUnit; }
            private set
            {
                if (!Equals(m_x2AxisUnit, value))
                {
                    m_x2AxisUnit = value;
                    OnPropertyChanged("X2AxisUnit");
                }
            }
        }

        /// <summary>
        /// Set only from the serializer's flag or from another instance; nothing in this class
        /// derives it from X2AxisUnit.
        /// </summary>
        private bool m_x2AxisUnitSpecified;
        public bool X2AxisUnitSpecified
        {
            get { return m_x2AxisUnitSpecified; }
            private set
            {
                if (!Equals(m_x2AxisUnitSpecified, value))
                {
                    m_x2AxisUnitSpecified = value;
                    OnPropertyChanged("X2AxisUnitSpecified");
                }
            }
        }

        private double m_x2AxisMultiplier;
        public double X2AxisMultiplier
        {
            get { return m_x2AxisMultiplier; }
            private set
            {
                if (!Equals(m_x2AxisMultiplier, value))
                {
                    m_x2AxisMultiplier = value;
                    OnPropertyChanged("X2AxisMultiplier");
                }
            }
        }

        private bool m_x2AxisMultiplierSpecified;
        public bool X2AxisMultiplierSpecified
        {
            get { return m_x2AxisMultiplierSpecified; }
            private set
            {
                if (!Equals(m_x2AxisMultiplierSpecified, value))
                {
                    m_x2AxisMultiplierSpecified = value;
                    OnPropertyChanged("X2AxisMultiplierSpecified");
                }
            }
        }

        private SpectrumTypeEnum m_spectrumType;
        public SpectrumTypeEnum SpectrumType
        {
            get { return m_spectrumType; }
            private set
            {
                if (!Equals(m_spectrumType, value))
                {
                    m_spectrumType = value;
                    OnPropertyChanged("SpectrumType");
                }
            }
        }

        private bool m_spectrumTypeSpecified;
        public bool SpectrumTypeSpecified
        {
            get { return m_spectrumTypeSpecified; }
            private set
            {
                if (!Equals(m_spectrumTypeSpecified, value))
                {
                    m_spectrumTypeSpecified = value;
                    OnPropertyChanged("SpectrumTypeSpecified");
                }
            }
        }

        /// <summary>
        /// Only the 2D and 3D serializer values have a match; any other value throws
        /// InvalidEnumArgumentException, and the message is formatted in the current culture.
        /// </summary>
        private static SpectrumTypeEnum SpectrumTypeMapper(Serializer.SpectrumTypeEnum spectrumTypeEnum)
        {
            switch (spectrumTypeEnum)
            {
                case Serializer.SpectrumTypeEnum.Item2DSpectrum:
                    return SpectrumTypeEnum.Spectrum2D;
                case Serializer.SpectrumTypeEnum.Item3DSpectrum:
                    return SpectrumTypeEnum.Spectrum3D;
                default:
                    throw new InvalidEnumArgumentException(
                        string.Format(System.Globalization.CultureInfo.CurrentCulture,"Unknown enum {0}", spectrumTypeEnum));
            }
        }

        #endregion

        #region inner methods

        /// <summary>
        /// Public, unlike the internal constructors of the sibling classes, so code outside the
        /// assembly can create one bound to a root.
        /// </summary>
        public SpectrumProperties(CapabilitiesBaseType root) : base(root)
        {
        }

        internal void InitFromSerializer(object serObj)
        {
            FromSerializer(serObj);
        }

        internal void InitFromBO(SpectrumProperties src)
        {
            CopyFrom(src);
        }

        /// <summary>
        /// The base runs first so the inherited signal fields are loaded before the spectrum
        /// fields; a serObj of any other type fails the cast with InvalidCastException.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.SpectrumProperties)serObj;
            XAxisMultiplier = ser.XAxisMultiplier;
            XAxisUnit = MapUnit(ser.XAxisUnit);
            X2AxisMultiplier = ser.X2AxisMultiplier;
            X2AxisMultiplierSpecified = ser.X2AxisMultiplierSpecified;
            X2AxisUnit = MapUnit(ser.X2AxisUnit);
            X2AxisUnitSpecified = ser.X2AxisUnitSpecified;
            // The mapping runs even when SpectrumTypeSpecified is false, so a serializer value
            // outside the two mapped cases throws here whatever the flag says.
            SpectrumType = SpectrumTypeMapper(ser.SpectrumType);
            SpectrumTypeSpecified = ser.SpectrumTypeSpecified;
        }

        #endregion

        #region ICopyFrom

        /// <summary>
        /// Copies already-mapped values, so unlike the serializer path nothing here can throw from
        /// enum mapping; only the cast to SpectrumProperties can fail.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var e = (SpectrumProperties) src;

            XAxisMultiplier = e.XAxisMultiplier;
            XAxisUnit = e.XAxisUnit;
            X2AxisMultiplier = e.X2AxisMultiplier;
            X2AxisMultiplierSpecified = e.X2AxisMultiplierSpecified;
            X2AxisUnit = e.X2AxisUnit;
            X2AxisUnitSpecified = e.X2AxisUnitSpecified;
            SpectrumType = e.SpectrumType;
            SpectrumTypeSpecified = e.SpectrumTypeSpecified;
        }

        #endregion
    }

    /// <summary>
    /// One trace that a timetable method is expected to produce. Its TraceName is resolved through
    /// the resource manager when it is loaded, so the object holds the looked-up text rather than
    /// the resource key.
    /// </summary>
    public sealed class ExpectedTracesProperties : DeviceCapabilitiesPart , IExpectedTracesProperties
    {
        #region Properties

        private string m_tTEntryType;
        public string TTEntryType
        {
            get { return m_tTEntryType; }
            private set
            {
                if (!Equals(m_tTEntryType, value))
                {
                    m_tTEntryType = value;
                    OnPropertyChanged("TTEntryType");
                }
            }
        }

        private string m_tTEntryProperty;
        public string TTEntryProperty
        {
            get { return m_tTEntryProperty; }
            private set
            {
                if (!Equals(m_tTEntryProperty, value))
                {
                    m_tTEntryProperty = value;
                    OnPropertyChanged("TTEntryProperty");
                }
            }
        }

        private string m_methodPropertyHome;
        public string MethodProperty_Home
        {
            get { return m_methodPropertyHome; }
            private set
            {
                if (!Equals(m_methodPropertyHome, value))
                {
                    m_methodPropertyHome = value;
                    OnPropertyChanged("MethodProperty_Home");
                }
            }
        }

        /// <summary>
        /// Loading sets only RampUp or StepUp; see RampTypeFromSerializer.
        /// </summary>
        private ExpectedTracesRampTypeEnum m_traceRampType;
        public ExpectedTracesRampTypeEnum TraceRampType
        {
            get { return m_traceRampType; }
            private set
            {
                if (!Equals(m_traceRampType, value))
                {
                    m_traceRampType = value;
                    OnPropertyChanged("TraceRampType");
                }
            }
        }

        private string m_traceName;
        public string TraceName
        {
            get { return m_traceName; }
            private set
            {
                if (!Equals(m_traceName, value))
                {
                    m_traceName = value;
                    OnPropertyChanged("TraceName");
                }
            }
        }

        private UnitEnum m_yAxisUnit;
        public UnitEnum YAxisUnit
        {
            get { return m_yAxisUnit; }
            private set
            {
                if (!Equals(m_yAxisUnit, value))
                {
                    m_yAxisUnit = value;
                    OnPropertyChanged("YAxisUnit");
                }
            }
        }

        /// <summary>
        /// Read from the serializer as is; no scaling is applied here.
        /// </summary>
        private double m_yAxisMultiplier;
        public double YAxisMultiplier
        {
            get { return m_yAxisMultiplier; }
            private set
            {
                if (!Equals(m_yAxisMultiplier, value))
                {
                    m_yAxisMultiplier = value;
                    OnPropertyChanged("YAxisMultiplier");
                }
            }
        }

        #endregion

        #region inner methods

        /// <summary>
        /// Created by DeviceCapabilityBaseType.CreateExpTrace, which passes the owning capability's
        /// Root.
        /// </summary>
        internal ExpectedTracesProperties(CapabilitiesBaseType root)
            : base(root)
        {
        }

        internal void InitFromSerializer(object serObj)
        {
            FromSerializer(serObj);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
        	// Fetched before the base load runs, so if Root.Service is not an IConfigBOService the
        	// cast throws before any field is touched.
        	var res = ((IConfigBOService)Root.Service).ResourceManager;

            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.ExpectedTracesProperties)serObj;

            MethodProperty_Home = ser.MethodProperty_Home           ;
            // The serializer's value is used as a resource key, and the result of GetString is
            // stored as the trace name.
            TraceName           = res.GetString(ser.TraceName);
            TraceRampType       = RampTypeFromSerializer(ser.TraceRampType);
            TTEntryProperty     = ser.TTEntryProperty;
            TTEntryType         = ser.TTEntryType;
            YAxisMultiplier     = ser.YAxisMultiplier;
            YAxisUnit           = MapUnit(ser.YAxisUnit);
        }

        /// <summary>
        /// Copying keeps the already resolved name (see OnCopyFrom), so clones do no second
        /// resource lookup.
        /// </summary>
        internal void InitFromBO(ExpectedTracesProperties src)
        {
            CopyFrom(src);
        }

        #endregion

        #region helper functions

        /// <summary>
        /// Only RampUp keeps its meaning; every other serializer value, including any added later,
        /// falls through to StepUp instead of throwing.
        /// </summary>
        private static ExpectedTracesRampTypeEnum RampTypeFromSerializer(ExpectedTracesPropertiesTraceRampType serEnum)
        {
            switch (serEnum)
            {
                case ExpectedTracesPropertiesTraceRampType.RampUp:
                    return ExpectedTracesRampTypeEnum.RampUp;
            }
            return ExpectedTracesRampTypeEnum.StepUp;
        }

        #endregion

        #region ICopyFrom

        /// <summary>
        /// Values are copied as they are, with TraceName already resolved, so no resource manager
        /// is needed here.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var e = (ExpectedTracesProperties)src;

            MethodProperty_Home = e.MethodProperty_Home;
            TraceName = e.TraceName;
            TraceRampType = e.TraceRampType;
            TTEntryProperty = e.TTEntryProperty;
            TTEntryType = e.TTEntryType;
            YAxisMultiplier = e.YAxisMultiplier;
            YAxisUnit = e.YAxisUnit;
        }

        #endregion
    }

    /// <summary>
    /// The capabilities one module type offers: resources, four trace lists, a short name and a
    /// timetable size limit. Each list is kept in a BindingListWithReadOnlyInterface; the editable
    /// InnerList is public on the class, and the wrapper itself is given out only through the
    /// explicit IDeviceCapability members as a read-only view.
    /// </summary>
    public abstract class DeviceCapabilityBaseType : DeviceCapabilitiesPart, IDeviceCapability
    {
        #region properties

        /// <summary>
        /// Starts as empty rather than null so GetUnitParams passes a non-null module type before
        /// any load; a load can still replace it with whatever the serializer holds.
        /// </summary>
        private string m_moduleType = string.Empty;
        /// <summary>
        /// The module type defines the assignment of the capability to a certain module.
        /// </summary>
        public string ModuleType
        {
            get { return m_moduleType; }
            private set
            {
                if (!Equals(m_moduleType, value))
                {
                    m_moduleType = value;
                    OnPropertyChanged("ModuleType");
                }
            }
        }

        /// <summary>
        /// Created once in the constructor and then filled in place by FromSerializer or CopyFrom,
        /// so a reference taken earlier still points at the current resources.
        /// </summary>
        private readonly XMLResourcesType m_xmlResources;
        /// <summary>
        /// The XML Resources contains translateable default strings etc.
        /// </summary>
        public XMLResourcesType XMLResources
        {
            get { return m_xmlResources; }
        }

        /// <summary>
        /// Explicit interface member that returns the same instance, typed as the read-only
        /// interface.
        /// </summary>
        IXMLResources IDeviceCapability.XMLResources
        {
            get { return m_xmlResources; }
        }

        /// <summary>
        /// The wrapper owns the inner list; ChromTraces returns that inner list, and the interface
        /// member returns the wrapper.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<SignalProperties, ISignalProperties> m_chromTraces = new BindingListWithReadOnlyInterface<SignalProperties, ISignalProperties>();
        /// <summary>
        /// The chromatographic traces define the various chromatographic signals. Generally, the chromatographic signal is the signal of interest, no additional signals.
        /// </summary>
        public BindingList<SignalProperties> ChromTraces
        {
            get { return m_chromTraces.InnerList; }
        }

        IReadOnlyBindingList<ISignalProperties> IDeviceCapability.ChromTraces
        {
            get { return m_chromTraces; }
        }

        private readonly BindingListWithReadOnlyInterface<SignalProperties, ISignalProperties> m_auxTraces = new BindingListWithReadOnlyInterface<SignalProperties, ISignalProperties>();
        /// <summary>
        /// The auxilliary traces define a additional signals, delivered by the module.
        /// </summary>
        public BindingList<SignalProperties> AuxTraces
        {
            get { return m_auxTraces.InnerList; }
        }

        IReadOnlyBindingList<ISignalProperties> IDeviceCapability.AuxTraces
        {
            get { return m_auxTraces; }
        }

        private readonly BindingListWithReadOnlyInterface<SignalProperties, ISignalProperties> m_monitorTraces = new BindingListWithReadOnlyInterface<SignalProperties, ISignalProperties>();
        /// <summary>
        /// Monitor traces defines the signals, the module provides to supervise the module.
        /// </summary>
        public BindingList<SignalProperties> MonitorTraces
        {
            get { return m_monitorTraces.InnerList; }
        }

        IReadOnlyBindingList<ISignalProperties> IDeviceCapability.MonitorTraces
        {
            get { return m_monitorTraces; }
        }

        /// <summary>
        /// Holds ExpectedTracesProperties rather than SignalProperties, so it needs its own
        /// factory, CreateExpTrace.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<ExpectedTracesProperties, IExpectedTracesProperties> m_expectedTraces = new BindingListWithReadOnlyInterface<ExpectedTracesProperties, IExpectedTracesProperties>();
        /// <summary>
        /// Expected traces defines all signals, occuring in the time table method part.
        /// </summary>
        public BindingList<ExpectedTracesProperties> ExpectedTraces
        {
            get { return m_expectedTraces.InnerList; }
        }
	
        IReadOnlyBindingList<IExpectedTracesProperties> IDeviceCapability.ExpectedTraces
        {
            get { return m_expectedTraces; }
        }

        private string m_moduleShortName = string.Empty;
        /// <summary>
        /// ModuleShortName is used to short display name. (13 chars or less)
        /// It should be used in place of product number or type purpose.
        /// </summary>
        public string ModuleShortName
        {
            get { return m_moduleShortName; }
            private set
            {
                if (!Equals(m_moduleShortName, value))
                {
                    m_moduleShortName = value;
                    OnPropertyChanged("ModuleShortName");
                }
            }
        }

        /// <summary>
        /// Loaded through the inherited FromSerInt, not copied straight from the serializer field
        /// as the other members are.
        /// </summary>
        private int m_maxTimeTableEntries;
        public int MaxTimeTableEntries
        {
            get { return m_maxTimeTableEntries; }
            private set
            {
                if (!Equals(m_maxTimeTableEntries, value))
                {
                    m_maxTimeTableEntries = value;
                    OnPropertyChanged("MaxTimeTableEntries");
                }
            }
        }
        #endregion

        #region inner methods

        /// <summary>
        /// Hands the resources object and all four lists to the inherited registration methods
        /// during construction, before any load or copy can run.
        /// </summary>
        protected DeviceCapabilityBaseType(CapabilitiesBaseType root)
            : base(root)
        {
            m_xmlResources = new XMLResourcesType(root);
            RegisterNestedObject(m_xmlResources);

            RegisterNestedObjectList(m_chromTraces);
            RegisterNestedObjectList(m_auxTraces);
            RegisterNestedObjectList(m_monitorTraces);
            RegisterNestedObjectList(m_expectedTraces);
        }

        /// <summary>
        /// Passes this capability's module type, so unit lookups are scoped to the module this
        /// capability belongs to.
        /// </summary>
        public UnitParameter GetUnitParams(Object obj, string propertyName)
        {
            return Root.GetUnitParams(obj, propertyName, m_moduleType);
        }

        /// <summary>
        /// The type and index arguments are ignored; the signature only has to fit the factory
        /// ListHelper calls, and every item it creates shares this object's Root.
        /// </summary>
        private SignalProperties CreateSigProp(Type type, int index)
        {
            return new SignalProperties(Root);
        }

        /// <summary>
        /// Same factory pattern as CreateSigProp, but for expected-trace items.
        /// </summary>
        private ExpectedTracesProperties CreateExpTrace(Type type, int index)
        {
            return new ExpectedTracesProperties(Root);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            // Base fields load first. XMLResources is filled in place, and each list is then
            // filled from its serializer collection by ListHelper, which calls the matching
            // factory to create items.
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.DeviceCapabilityBaseType)serObj;
            ModuleType = ser.ModuleType;
            XMLResources.FromSerializer(ser.XMLResources);
            ListHelper.CopyFromSerializer(m_chromTraces.InnerList, ser.ChromTraces, CreateSigProp);
            ListHelper.CopyFromSerializer(m_auxTraces.InnerList, ser.AuxTraces, CreateSigProp);
            ListHelper.CopyFromSerializer(m_expectedTraces.InnerList, ser.ExpectedTraces, CreateExpTrace);
            ListHelper.CopyFromSerializer(m_monitorTraces.InnerList, ser.MonitorTraces, CreateSigProp);
            ModuleShortName = ser.ModuleShortName;
            MaxTimeTableEntries = FromSerInt( ser.MaxTimeTableEntries);
        }
        #endregion

        #region IDeepClone

        /// <summary>
        /// The abstract factory returns a fresh object of the concrete subclass bound to the same
        /// Root, and CopyFrom then fills it from this instance.
        /// </summary>
        internal DeviceCapabilityBaseType CreateDeepClone()
        {
            DeviceCapabilityBaseType itemClone = CreateDeviceCapability(Root);
            itemClone.CopyFrom(this);
            return itemClone;
        }

        /// <summary>
        /// Each concrete subclass must return a new instance of its own type; CreateDeepClone
        /// depends on it to keep the clone's runtime type.
        /// </summary>
        protected abstract DeviceCapabilityBaseType CreateDeviceCapability(CapabilitiesBaseType root);
        #endregion

        #region ICopyFrom

        /// <summary>
        /// Follows the same steps as the serializer path, but reads from another business object,
        /// so MaxTimeTableEntries is copied directly instead of going through FromSerInt.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var e = (DeviceCapabilityBaseType) src;
            ModuleType = e.ModuleType;
            XMLResources.CopyFrom(e.XMLResources);
            ListHelper.CopyFrom(m_chromTraces.InnerList, e.ChromTraces, CreateSigProp);
            ListHelper.CopyFrom(m_auxTraces.InnerList, e.AuxTraces, CreateSigProp);
            ListHelper.CopyFrom(m_expectedTraces.InnerList, e.ExpectedTraces, CreateExpTrace);
            ListHelper.CopyFrom(m_monitorTraces.InnerList, e.MonitorTraces, CreateSigProp);
            ModuleShortName = e.ModuleShortName;
            MaxTimeTableEntries = e.MaxTimeTableEntries;
        }
        #endregion

    }

	/// <summary>
	/// Describes physical unit of property, in which the device delivers or requiers information.
	/// </summary>
    public sealed class UnitDescriptionType : DeviceCapabilitiesPart, IUnitDescription
	{
        #region Properties

        /// <summary>
        /// Used by GetUnitParams both to match a requested unit and as the unit it reports back.
        /// </summary>
        private UnitEnum m_unit;
        public UnitEnum Unit
        {
            get { return m_unit; }
            private set
            {
                if (!Equals(m_unit, value))
                {
                    m_unit = value;
                    OnPropertyChanged("Unit");
                }
            }
        }

        /// <summary>
        /// FormatString and MaskString are passed unchanged into the UnitParameter that
        /// GetUnitParams builds.
        /// </summary>
        private string m_formatString;
        public string FormatString
        {
            get { return m_formatString; }
            private set
            {
                if (!Equals(m_formatString, value))
                {
                    m_formatString = value;
                    OnPropertyChanged("FormatString");
                }
            }
        }

        private string m_maskString;
        public string MaskString
        {
            get { return m_maskString; }
            private set
            {
                if (!Equals(m_maskString, value))
                {
                    m_maskString = value;
                    OnPropertyChanged("MaskString");
                }
            }
        }

        /// <summary>
        /// Optional; its Specified flag is never set directly but recomputed whenever this value
        /// changes (see OnPropertyChanged).
        /// </summary>
        private string m_firmwareFormatString;
        public string FirmwareFormatString
        {
            get { return m_firmwareFormatString; }
            private set
            {
                if (!Equals(m_firmwareFormatString, value))
                {
                    m_firmwareFormatString = value;
                    OnPropertyChanged("FirmwareFormatString");
                }
            }
        }

        /// <summary>
        /// True exactly when FirmwareFormatString is non-empty; GetUnitParams uses it to decide
        /// whether to pass the firmware format into UnitParameter.
        /// </summary>
        private bool m_firmwareFormatStringSpecified;
        public bool FirmwareFormatStringSpecified
        {
            get { return m_firmwareFormatStringSpecified; }
            private set
            {
                if (!Equals(m_firmwareFormatStringSpecified, value))
                {
                    m_firmwareFormatStringSpecified = value;
                    OnPropertyChanged("FirmwareFormatStringSpecified");
                }
            }
        }
        #endregion

        #region inner methods

        /// <summary>
        /// Created either as a UnitDefinitionType's BaseUnit or by its CreateUnitDesc factory for
        /// conversion units.
        /// </summary>
        internal UnitDescriptionType(CapabilitiesBaseType root) : base(root)
        {
        }

        internal void InitFromSerializer(object serObj)
        {
            FromSerializer(serObj);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.UnitDescriptionType) serObj;
            FormatString = ser.FormatString;
            MaskString = ser.MaskString;
            Unit = MapUnit(ser.Unit);
            // An empty or missing firmware format leaves the previous value in place. For example,
            // an object already holding "0.00" that loads an empty value keeps "0.00", and its
            // flag stays true.
            if (!string.IsNullOrEmpty(ser.FirmwareFormatString))
            {
                FirmwareFormatString = ser.FirmwareFormatString;
            }
        }

        internal void InitFromBO(UnitDescriptionType src)
        {
            CopyFrom(src);
        }

        #endregion

        /// <summary>
        /// Called only from OnPropertyChanged. Setting the flag raises a second event, which the
        /// switch there ignores, so nothing recurses.
        /// </summary>
        private void UpdateFirmwareFormatStringSpecified()
        {
            FirmwareFormatStringSpecified = !string.IsNullOrEmpty(FirmwareFormatString);
        }

        #region ICopyFrom

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var e = (UnitDescriptionType) src;
            FormatString = e.FormatString;
            MaskString = e.MaskString;
            Unit = e.Unit;
            // Mirrors the serializer path: when the source has no firmware format, the target
            // keeps its own value and flag.
            if (e.FirmwareFormatStringSpecified)
            {
                FirmwareFormatString = e.FirmwareFormatString;
            }
        }

        #endregion

        #region INotifyPropertyChanged

        /// <summary>
        /// The base raises the event first, then the flag is recomputed. Setting
        /// FirmwareFormatString from null to "0.00" raises FirmwareFormatString and then
        /// FirmwareFormatStringSpecified, which changes from false to true.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "FirmwareFormatString":
                    UpdateFirmwareFormatStringSpecified();
                    break;
            }
        }

        #endregion
    }
	
    /// <summary>
    /// A unit definition describes unit information of one property, which is accessible by the firmware.
    /// </summary>
    public sealed class UnitDefinitionType : DeviceCapabilitiesPart, IUnitDefinition
    {
        #region Properties

        /// <summary>
        /// Compared with the full runtime type name of the object passed to GetUnitParams.
        /// </summary>
        private string m_type;
        public string Type
        {
            get { return m_type; }
            private set
            {
                if (!Equals(m_type, value))
                {
                    m_type = value;
                    OnPropertyChanged("Type");
                }
            }
        }

        /// <summary>
        /// Compared with the propertyName argument of GetUnitParams; both comparisons use the
        /// invariant culture and are case-sensitive.
        /// </summary>
        private string m_propertyName;
        public string PropertyName
        {
            get { return m_propertyName; }
            private set
            {
                if (!Equals(m_propertyName, value))
                {
                    m_propertyName = value;
                    OnPropertyChanged("PropertyName");
                }
            }
        }

        /// <summary>
        /// Created in the constructor and filled in place on load and copy, never replaced.
        /// </summary>
        private readonly UnitDescriptionType m_baseUnit;
        public UnitDescriptionType BaseUnit
        {
            get { return m_baseUnit; }
        }

        IUnitDescription IUnitDefinition.BaseUnit
        {
            get { return m_baseUnit; }
        }

        /// <summary>
        /// Alternative units for the same property; GetUnitParams searches them in list order when
        /// the target differs from the base unit.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<UnitDescriptionType, IUnitDescription> m_conversionUnits = new BindingListWithReadOnlyInterface<UnitDescriptionType, IUnitDescription>();
        public BindingList<UnitDescriptionType> ConversionUnits
        {
            get { return m_conversionUnits.InnerList; }
        }

        IReadOnlyBindingList<IUnitDescription> IUnitDefinition.ConversionUnits
        {
            get { return m_conversionUnits; }
        }
        #endregion

        #region inner methods

        /// <summary>
        /// Builds BaseUnit before registering it, so it is never null, and registers the conversion
        /// list with the inherited part.
        /// </summary>
        internal UnitDefinitionType(CapabilitiesBaseType root)
            : base(root)
        {
            m_baseUnit = new UnitDescriptionType(root);
            RegisterNestedObject(m_baseUnit);
            RegisterNestedObjectList(m_conversionUnits);
        }

        internal void InitFromSerializer(object serObj)
        {
            FromSerializer(serObj);
        }

        /// <summary>
        /// Ignores its arguments and gives each new conversion unit this definition's Root.
        /// </summary>
        private UnitDescriptionType CreateUnitDesc(Type type, int index)
        {
            return new UnitDescriptionType(Root);
        }

        /// <summary>
        /// BaseUnit is filled in place and the conversion list is refilled through CreateUnitDesc
        /// before the two name fields are set.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.UnitDefinitionType) serObj;
            BaseUnit.FromSerializer(ser.BaseUnit);
            ListHelper.CopyFromSerializer(m_conversionUnits.InnerList, ser.ConversionUnits, CreateUnitDesc);
            PropertyName = ser.PropertyName;
            Type = ser.Type;
        }

        internal void InitFromBO(UnitDefinitionType src)
        {
            CopyFrom(src);
        }

        #endregion

        #region ICopyFrom

        /// <summary>
        /// Same steps as the serializer path, reading from another definition of the same type.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var e = (UnitDefinitionType) src;
            BaseUnit.CopyFrom(e.BaseUnit);
            ListHelper.CopyFrom(m_conversionUnits.InnerList, e.ConversionUnits, CreateUnitDesc);
            PropertyName = e.PropertyName;
            Type = e.Type;
        }

        #endregion
    }

    /// <summary>
    /// The unit table for one module type. GetUnitParams resolves a property's display and firmware
    /// formats from it.
    /// </summary>
    public sealed class UnitDictionaryType : DeviceCapabilitiesPart, IUnitDictionary
    {
        #region Properties

        private string m_moduleType;
        public string ModuleType
        {
            get { return m_moduleType; }
            private set
            {
                if (!Equals(m_moduleType, value))
                {
                    m_moduleType = value;
                    OnPropertyChanged("ModuleType");
                }
            }
        }


        /// <summary>
        /// List order matters: GetUnitParams returns the first definition and unit that fit, so an
        /// earlier entry hides a later duplicate.
        /// </summary>
        private readonly BindingListWithReadOnlyInterface<UnitDefinitionType, IUnitDefinition> m_unitDefinition=new BindingListWithReadOnlyInterface<UnitDefinitionType, IUnitDefinition>();
        /// <summary>
        /// Defines all units, used in Chromatographic methods (MethodDotNet. MethodAgdrivers
        /// </summary>
        public BindingList<UnitDefinitionType> UnitDefinition
        {
            get { return m_unitDefinition.InnerList; }
        }

        IReadOnlyBindingList<IUnitDefinition> IUnitDictionary.UnitDefinitions
        {
            get { return m_unitDefinition; }
        }

        #endregion


        /// <summary>
        /// Registers the definition list with the inherited part during construction.
        /// </summary>
        public UnitDictionaryType(CapabilitiesBaseType root)
            : base(root)
        {
            RegisterNestedObjectList(m_unitDefinition);
        }

        internal void InitFromSerializer(object serObj)
        {
            FromSerializer(serObj);
        }

        /// <summary>
        /// Factory for ListHelper; each new definition gets this dictionary's Root.
        /// </summary>
        private UnitDefinitionType CreateUnitDef(Type type, int index)
        {
            return new UnitDefinitionType(Root);
        }

        /// <summary>
        /// Loads the module type, then rebuilds the definition list through CreateUnitDef.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.UnitDictionaryType) serObj;
            ModuleType = ser.ModuleType;
            ListHelper.CopyFromSerializer(m_unitDefinition.InnerList, ser.UnitDefinition, CreateUnitDef);
        }

        internal void InitFromBO(UnitDictionaryType src)
        {
            CopyFrom(src);
        }

        #region ICopyFrom

        /// <summary>
        /// Copies the module type and refills the definition list from the source, again creating
        /// items through CreateUnitDef.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var e = (UnitDictionaryType) src;
            ModuleType = e.ModuleType;
            ListHelper.CopyFrom(m_unitDefinition.InnerList, e.UnitDefinition, CreateUnitDef);
        }

        #endregion

        /// <summary>
        /// Finds the definition whose Type equals obj's full runtime type name and whose
        /// PropertyName equals propertyName, then picks the unit. Example: base unit U1 with
        /// conversions U2 and U3; a target of U3 returns U3's mask and format strings, while a
        /// target of U4 moves on to the next definition and ends with null if no definition has U4.
        /// A null obj throws at GetType.
        /// </summary>
        public UnitParameter GetUnitParams(Object obj, string propertyName, UnitEnum targetUnit)
        {
            var className = obj.GetType().FullName;
            
            foreach (var unitDef in UnitDefinition)
            {
                if (unitDef.Type.Equals(className, StringComparison.InvariantCulture) && unitDef.PropertyName.Equals(propertyName, StringComparison.InvariantCulture))
                {
                    // UnitEnum.Undefined (or None) means "no preference", so the base unit is returned. A
                    // definition that matches but cannot supply the target unit does not end the
                    // search; later definitions for the same type and property are still tried.
                    if (targetUnit == unitDef.BaseUnit.Unit || targetUnit == UnitEnum.Undefined || targetUnit == UnitEnum.None)
                    {
                        // The four-argument UnitParameter is used only when a firmware format
                        // exists; otherwise the three-argument form leaves it out.
                        if (unitDef.BaseUnit.FirmwareFormatStringSpecified)
                        {
                            return new UnitParameter(unitDef.BaseUnit.Unit, unitDef.BaseUnit.MaskString, unitDef.BaseUnit.FormatString, unitDef.BaseUnit.FirmwareFormatString);
                        }
                        return new UnitParameter(unitDef.BaseUnit.Unit, unitDef.BaseUnit.MaskString, unitDef.BaseUnit.FormatString);
                    }
                    else if (unitDef.ConversionUnits != null)
                    {
                        // Scanned in list order; the first conversion unit equal to the target
                        // wins.
                        foreach (var convUnit in unitDef.ConversionUnits)
                        {
                            if (convUnit.Unit == targetUnit)
                            {
                                if (convUnit.FirmwareFormatStringSpecified)
                                {
                                    return new UnitParameter(convUnit.Unit, convUnit.MaskString, convUnit.FormatString, convUnit.FirmwareFormatString);
                                }
                                return new UnitParameter(convUnit.Unit, convUnit.MaskString, convUnit.FormatString);
                            }
                        }
                    }
                }
            }
            // Reached when no definition matches both names or none supplies the target unit, so
            // callers must handle null.
            return null;
        }

    }
}
