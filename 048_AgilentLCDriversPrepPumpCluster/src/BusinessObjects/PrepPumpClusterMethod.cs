/*
 * Holds the method settings for a cluster of preparative pump channels: cluster-wide flow, low and
 * high pressure limits, solvent composition and automatic purge, plus one sub method per channel
 * and a timetable. It keeps channel A's solvent percentage equal to 100 minus the other channels'
 * share. It checks the method against the cluster configuration and can trim or extend its
 * per-channel lists, external contacts entries and timetable entries to match the number of
 * configured modules. It also moves data to and from serializer objects, and splits into or merges
 * from single PumpMethod objects. In that exchange the pump whose role is Primary carries the
 * shared values. Pressure limits live in helper objects that are created only after the nested
 * parts have been registered.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    public sealed class PrepPumpClusterMethod : LCMethodBaseType, IPrepPumpClusterMethod
    {
        /// <summary>
        /// Cluster-wide flow; stored here directly, unlike the pressure limits, which are stored in
        /// their helpers.
        /// </summary>
        private double                      m_flow;
        private string                      m_flowUnit;
        /// <summary>
        /// Display metadata for Flow; it is set from outside and copied in OnCopyFrom, but not
        /// written to or read from the serializer.
        /// </summary>
        private string                      m_flowFormatString;
        private string                      m_flowInputMask;

        /// <summary>
        /// Hold the limit values together with their unit, format, input mask and display value;
        /// created in Init, so they are null until a constructor has run Init.
        /// </summary>
        private PressureValueHelperBar      m_lowPressureLimitHelper;
        private PressureValueHelperBar      m_highPressureLimitHelper;

        private PrepPumpClusterSubMethods   m_pumpSubMethods;
        private SolventCompositionType      m_solventCompositionType;
        private AutomaticPurgeType          m_automaticPurge;

        #region Enum conversion helper functions

        /// <summary>
        /// Builds the timetable function choices for the given configuration. The three change
        /// functions for composition, flow and pressure are always offered; the external contacts
        /// function is added only when at least one pump channel reports an installed external
        /// contacts board.
        /// </summary>
        public static List<TimetableFunctionMapping> GetFunctionEnumStringList(PrepPumpClusterConfig configuration)
        {
            List<TimetableFunctionMapping> result = new List<TimetableFunctionMapping>();

            result.Add(new TimetableFunctionMapping(typeof(ChangeSolventCompositionType), PrepPumpClusterMethodResources.TT_ChangeSolventCompositionType));
            result.Add(new TimetableFunctionMapping(typeof(ChangeFlowType), PrepPumpClusterMethodResources.TT_ChangeFlowType));
            result.Add(new TimetableFunctionMapping(typeof(ChangePressureType), PrepPumpClusterMethodResources.TT_ChangePressureType));
            if (IsAtLeastOnePumpChannelSupportingExternalContacts(configuration))
            {
                result.Add(new TimetableFunctionMapping(typeof(ChangeClusterExternalContactsType), PrepPumpClusterMethodResources.TT_ChangeExternalContacts));
            }
            return result;
        }

        /// <summary>
        /// Pairs each compressibility mode enum value with its localized display text, with the
        /// explicit value setting listed first.
        /// </summary>
        public static List<EnumerationValue> GetCompressibilityModeEnumStringList()
        {
            List<EnumerationValue> result = new List<EnumerationValue>();

            result.Add(new EnumerationValue(PrepPumpClusterMethodResources.String_CompressibilityMode_Value, CompressibilityModeEnum.CompressibilityValueSet));
            result.Add(new EnumerationValue(PrepPumpClusterMethodResources.String_CompressibilityMode_NoCompensation, CompressibilityModeEnum.NoCompensation));

            return result;
        }

        /// <summary>
        /// Pairs each automatic purge mode enum value with its localized display text, with the
        /// explicit value setting listed first.
        /// </summary>
        public static List<EnumerationValue> GetAutomaticPurgeModeEnumStringList()
        {
            List<EnumerationValue> result = new List<EnumerationValue>();

            result.Add(new EnumerationValue(PrepPumpClusterMethodResources.String_AutomaticPurge_Value, AutomaticPurgeModeEnum.AutomaticPurgeValueSet));
            result.Add(new EnumerationValue(PrepPumpClusterMethodResources.String_AutomaticPurge_NoAutomaticPurge, AutomaticPurgeModeEnum.NoAutomaticPurge));

            return result;
        }

        /// <summary>
        /// Lists only channels A to D whose external contacts board is installed. Each item's value
        /// is the zero-based channel index, the same index stored in
        /// ChangeClusterExternalContactsType.PumpChannel. Example: with boards on channels 0 and 2,
        /// the list holds A with 0 and C with 2.
        /// </summary>
        public List<EnumerationValue> GetExtContactsChannelEnumStringList()
        {
            List<EnumerationValue> result = new List<EnumerationValue>();
            
            if (this.Configuration.IsExternalContactsBoardInstalledForChannel(0))
                result.Add(new EnumerationValue(PrepPumpClusterMethodResources.String_PumpChannel_ChannelA,  0));
            if (this.Configuration.IsExternalContactsBoardInstalledForChannel(1))
                result.Add(new EnumerationValue(PrepPumpClusterMethodResources.String_PumpChannel_ChannelB,  1));
            if (this.Configuration.IsExternalContactsBoardInstalledForChannel(2))
                result.Add(new EnumerationValue(PrepPumpClusterMethodResources.String_PumpChannel_ChannelC,  2));
            if (this.Configuration.IsExternalContactsBoardInstalledForChannel(3))
                result.Add(new EnumerationValue(PrepPumpClusterMethodResources.String_PumpChannel_ChannelD,  3));

            return result;
        }

        /// <summary>
        /// Returns true at the first sub configuration whose board flag is set; an empty sub
        /// configuration list yields false.
        /// </summary>
        private static bool IsAtLeastOnePumpChannelSupportingExternalContacts(PrepPumpClusterConfig configuration)
        {
            foreach (PumpSubConfigType pumpChannel in configuration.PumpSubConfigs.PumpSubConfig)
            {
                if (pumpChannel.IsExternalContactsBoardInstalled)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion 
        #region Constructor

        /// <summary>
        /// Factory entry point: the returned configuration object builds PrepPumpClusterMethod
        /// instances through the two constructors below.
        /// </summary>
        internal static IMethodConfiguration CreateMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config)
        {
            return (new MyMethodConfiguration(boAccess, config));
        }

		/// <summary>
		/// Builds a method of the given data type. The nested parts are created with this method as
		/// parent and registered with the base class before Init runs, and Init needs
		/// Root.Configuration to be available.
		/// </summary>
		internal PrepPumpClusterMethod(IMethodConfiguration configuration, MethodPart.DataType type) : base(configuration, type)
		{
            m_pumpSubMethods    = new PrepPumpClusterSubMethods(this, type);
            m_solventCompositionType   = new SolventCompositionType(this, type);
            m_automaticPurge           = new AutomaticPurgeType(this, type);

            RegisterNestedObject(m_solventCompositionType);
            RegisterNestedObject(m_pumpSubMethods);
            RegisterNestedObject(m_automaticPurge);

            this.Init();
		}
		/// <summary>
		/// Builds a method whose nested parts are tied to the matching parts of the lower and upper
		/// limit, full default and default methods. All four must be non-null, because their nested
		/// parts are dereferenced here.
		/// </summary>
		internal PrepPumpClusterMethod(IMethodConfiguration config, PrepPumpClusterMethod lower, PrepPumpClusterMethod upper,
			PrepPumpClusterMethod fullDefault, PrepPumpClusterMethod defaultData) 
			: base(config, lower, upper, fullDefault, defaultData)
		{
            m_solventCompositionType = new SolventCompositionType(this, lower.SolventComposition, upper.SolventComposition, fullDefault.SolventComposition, defaultData.SolventComposition);
            m_pumpSubMethods   = new PrepPumpClusterSubMethods(this, lower.PumpSubMethods, upper.PumpSubMethods, fullDefault.PumpSubMethods, defaultData.PumpSubMethods);
            m_automaticPurge   = new AutomaticPurgeType(this, lower.AutomaticPurge, upper.AutomaticPurge, fullDefault.AutomaticPurge, defaultData.AutomaticPurge);

            RegisterNestedObject(m_solventCompositionType);
            RegisterNestedObject(m_pumpSubMethods);
            RegisterNestedObject(m_automaticPurge);

            this.Init();
		}
        #endregion
        #region Initialization
        
        /// <summary>
        /// Called by both constructors once the nested parts exist: binds the pressure limit
        /// helpers to their properties.
        /// </summary>
        private void Init()
        {
            m_lowPressureLimitHelper = new PressureValueHelperBar(Root.Configuration, this, "LowPressureLimit");
            m_highPressureLimitHelper = new PressureValueHelperBar(Root.Configuration, this, "HighPressureLimit");
            // OnPropertyChanged is handed to each helper as its callback, so limit changes made
            // through a helper raise notifications on this method.
            m_lowPressureLimitHelper.Init(OnPropertyChanged);
            m_highPressureLimitHelper.Init(OnPropertyChanged);
        }

        /// <summary>
        /// The base handles its own reaction first. Both pressure helpers are then notified, since
        /// they were built with the configuration and depend on it.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();

            m_lowPressureLimitHelper.NotifyConfigChanged();
            m_highPressureLimitHelper.NotifyConfigChanged();
        }

        #endregion
        #region Properties

        public double Flow
        {
            get { return m_flow; }
            // Change notification fires only when the new value differs by exact double
            // comparison; assigning the same value again raises nothing.
            set
            {
                if (m_flow != value)
                {
                    m_flow = value;
                    OnPropertyChanged("Flow");
                }
            }
        }

        /// <summary>
        /// Per-channel sub methods. Their list length is kept in step with the configured module
        /// count by OnIsConsistentWithConfig and OnAdaptToConfig.
        /// </summary>
        public PrepPumpClusterSubMethods PumpSubMethods
        {
            get { return m_pumpSubMethods; }
        }

        public SolventCompositionType SolventComposition
        {
            get { return m_solventCompositionType; }
        }

        // implementation for IPrepPumpClusterMethod interface
        ISolventCompositionType IPrepPumpClusterMethod.SolventComposition
        {
            get { return SolventComposition; }
        }

        /// <summary>
        /// Read and write go through the low pressure helper; there is no backing field in this
        /// class.
        /// </summary>
        public double LowPressureLimit
        {
            get
            {
                return m_lowPressureLimitHelper.Value;
            }
            set
            {
                m_lowPressureLimitHelper.Value = value;
            }
        }

        /// <summary>
        /// Read and write go through the high pressure helper; there is no backing field in this
        /// class.
        /// </summary>
        public double HighPressureLimit
        {
            get
            {
                return m_highPressureLimitHelper.Value;
            }
            set
            {
                m_highPressureLimitHelper.Value = value;
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_Unit
        {
            get { return m_flowUnit; }
            set
            {
                if (m_flowUnit != value)
                {
                    m_flowUnit = value;
                    OnPropertyChanged("Flow_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_FormatString
        {
            get { return m_flowFormatString; }
            set
            {
                if (m_flowFormatString != value)
                {
                    m_flowFormatString = value;
                    OnPropertyChanged("Flow_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_InputMask
        {
            get { return m_flowInputMask; }
            set {
                if (m_flowInputMask != value)
                {
                    m_flowInputMask = value;
                    OnPropertyChanged("Flow_InputMask");
                }
            }
        }

        /// <summary>
        /// Derived from the helper. The setter ignores assignments, so the copy in OnCopyFrom
        /// leaves this value unchanged.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string LowPressureLimit_Unit
        {
            get
            {
                return m_lowPressureLimitHelper.Unit;
            }
            set
            {
            }
        }

        /// <summary>
        /// Derived from the helper; assignments are ignored.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string LowPressureLimit_FormatString
        {
            get
            {
                return m_lowPressureLimitHelper.FormatString;
            }
            set
            {
            }
        }

        /// <summary>
        /// Derived from the helper; assignments are ignored.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string LowPressureLimit_InputMask
        {
            get
            {
                return m_lowPressureLimitHelper.InputMask;
            }
            set
            {
            }
        }


        /// <summary>
        /// Unlike the unit, format and mask properties, this one forwards writes to the helper,
        /// which keeps its display value separately from Value.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double LowPressureLimit_DisplayValue
        {
            get
            {
                return m_lowPressureLimitHelper.DisplayValue;
            }
            set
            {
                m_lowPressureLimitHelper.DisplayValue = value;
            }
        }

        /// <summary>
        /// Derived from the helper; assignments are ignored.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string HighPressureLimit_Unit
        {
            get
            {
                return m_highPressureLimitHelper.Unit;
            }
            set
            {
            }
        }

        /// <summary>
        /// Derived from the helper; assignments are ignored.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string HighPressureLimit_FormatString
        {
            get
            {
                return m_highPressureLimitHelper.FormatString;
            }
            set
            {
            }
        }

        /// <summary>
        /// Derived from the helper; assignments are ignored.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string HighPressureLimit_InputMask
        {
            get
            {
                return m_highPressureLimitHelper.InputMask;
            }
            set
            {
            }
        }

        /// <summary>
        /// Forwards reads and writes to the high pressure helper's display value.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public double HighPressureLimit_DisplayValue
        {
            get
            {
                return m_highPressureLimitHelper.DisplayValue;
            }
            set
            {
                m_highPressureLimitHelper.DisplayValue = value;
            }
        }

        // implementation for IPrepPumpClusterMethod interface
        IPumpSubMethodType IPrepPumpClusterMethod.PumpSubMethod
        {
            // The interface returns the whole sub method collection as its single
            // IPumpSubMethodType.
            get { return m_pumpSubMethods; }
        }
        IAutomaticPurge IPrepPumpClusterMethod.AutomaticPurge
        {
            get { return AutomaticPurge; }
        }

        public AutomaticPurgeType AutomaticPurge
        {
            get { return m_automaticPurge; }
        }
        #endregion

        #region Business logic

        /// <summary>
        /// After any change, recomputes channel A's percentage as 100 minus the sum of the other
        /// channels, floored at 0. Example: B = 30 and C = 20 give A = 50; B = 70 and C = 50 give
        /// -20, so A becomes 0. Infrastructure data and an empty composition are left untouched.
        /// </summary>
        protected override void OnObjectChanged()
        {
            base.OnObjectChanged();

            if (ContainsInfrastructureData)
                return; // Do not mess with infrastructure data
            
            // if the composition has not been configured yet return (quantity will be 0)
            if (SolventComposition.SolventElements.Count == 0)
                return;

            double totalComposition = 100.0;

            // Update the composition of channel A.
            // Start at 2nd channel
            for (int i = 1; i < SolventComposition.SolventElements.Count; i++)
            {
                totalComposition -= SolventComposition.SolventElements[i].Percentage;
            }

            // Writing element 0 may itself trigger change handling. The result does not depend on
            // element 0's previous value, so a repeated pass gives the same number.
            SolventComposition.SolventElements[0].Percentage = (totalComposition > 0) ? totalComposition : 0.0;
        }

        /// <summary>
        /// Returns the serializer type that OnCopyToSerializer and OnCopyFromSerializer cast to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PrepPumpClusterMethod();
        }

        /// <summary>
        /// Both overloads cast with 'as'. The root and timetables passed in are expected to be of
        /// the prep pump cluster types, or the timetable receives null.
        /// </summary>
        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodPart.DataType type)
        {
            return new PrepPumpClusterTimetable(root as PrepPumpClusterMethod, type);
        }

        protected override MethodBaseTypeTimetable CreateTimeTable(MethodBaseType root, MethodBaseTypeTimetable lower, MethodBaseTypeTimetable upper, MethodBaseTypeTimetable fullDefault, MethodBaseTypeTimetable defaultData)
        {
            return new PrepPumpClusterTimetable(root as PrepPumpClusterMethod, lower as PrepPumpClusterTimetable, upper as PrepPumpClusterTimetable, fullDefault as PrepPumpClusterTimetable, defaultData as PrepPumpClusterTimetable);
        }

        /// <summary>
        /// The cast throws InvalidCastException if src is not a PrepPumpClusterMethod. Scalar
        /// values are copied first, then display metadata, then the nested parts, each through its
        /// own CopyFrom.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PrepPumpClusterMethod typedSrc = (PrepPumpClusterMethod)src;

            this.Flow                       = typedSrc.Flow;
            this.HighPressureLimit          = typedSrc.HighPressureLimit;
            this.LowPressureLimit           = typedSrc.LowPressureLimit;

            this.Flow_FormatString          = typedSrc.Flow_FormatString;
            this.Flow_InputMask             = typedSrc.Flow_InputMask;
            this.Flow_Unit                  = typedSrc.Flow_Unit;
            this.HighPressureLimit_FormatString  = typedSrc.HighPressureLimit_FormatString;
            this.HighPressureLimit_InputMask     = typedSrc.HighPressureLimit_InputMask;
            this.HighPressureLimit_Unit          = typedSrc.HighPressureLimit_Unit;
            this.LowPressureLimit_FormatString   = typedSrc.LowPressureLimit_FormatString;
            this.LowPressureLimit_InputMask      = typedSrc.LowPressureLimit_InputMask;
            this.LowPressureLimit_Unit           = typedSrc.LowPressureLimit_Unit;

            this.SolventComposition.CopyFrom(typedSrc.SolventComposition);
            this.PumpSubMethods.CopyFrom(typedSrc.PumpSubMethods);
            this.AutomaticPurge.CopyFrom(typedSrc.AutomaticPurge);
        }

        /// <summary>
        /// Reads only the flow, the two limits and the three nested parts from the serializer
        /// object. The unit, format and mask strings are not part of the serialized data.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObject)
        {
            base.OnCopyFromSerializer(serObject);

            Serializer.PrepPumpClusterMethod serObj = (Serializer.PrepPumpClusterMethod)serObject;

            Flow = FromSerDouble(serObj.Flow);
            HighPressureLimit = FromSerDouble(serObj.HighPressureLimit);
            LowPressureLimit = FromSerDouble(serObj.LowPressureLimit);

            FromSerObject(PumpSubMethods, serObj.PumpSubMethods);
            FromSerObject(SolventComposition, serObj.SolventComposition);
            FromSerObject(AutomaticPurge, serObj.AutomaticPurge);
        }

        /// <summary>
        /// Mirror of OnCopyFromSerializer: writes the same three scalars and converts the three
        /// nested parts into their serializer types.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.PrepPumpClusterMethod dest = (Serializer.PrepPumpClusterMethod)serObj;

            dest.Flow = Flow;
            dest.HighPressureLimit = HighPressureLimit;
            dest.LowPressureLimit = LowPressureLimit;

            dest.SolventComposition = ToSerObject<Serializer.PrepPumpClusterMethodSolventComposition>(SolventComposition);
            dest.PumpSubMethods = ToSerObject<Serializer.PrepPumpClusterMethodPumpSubMethods>(PumpSubMethods);
            dest.AutomaticPurge = ToSerObject<Serializer.AutomaticPurgeType>(AutomaticPurge);
        }

        /// <summary>
        /// Adds one validation error for each mismatch it finds and returns the highest resolution
        /// required, using the enum order to compare. Too few sub methods or solvent elements for
        /// the configured modules requires ModifyConfig; too many only requires AdaptToConfig.
        /// Example: with 3 modules configured and 2 sub methods, the result becomes at least
        /// ModifyConfig.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {

            // check of common items (flow and such)
            ResolutionEnum rval = base.OnIsConsistentWithConfig(inconsistencies);
            
            // check the number of entries
            int numberOfConfiguredModules = Configuration.PumpSubConfigs.NumberOfConfiguredModules;
            if (numberOfConfiguredModules > PumpSubMethods.PumpSubMethodList.Count)
            {
                // The same resource message is used for both directions. It receives the method's
                // count first and the configured count second.
                string msg = string.Format(PrepPumpClusterMethodResources.MethodVerificationError_PumpSubMethodCount, PumpSubMethods.PumpSubMethodList.Count, numberOfConfiguredModules);
                inconsistencies.Add(new BOValidationError("PumpSubMethods", "Property_PumpSubMethods", null, msg, this, Root));
                if (ResolutionEnum.ModifyConfig > rval)
                    rval = ResolutionEnum.ModifyConfig;
            }
            else if (numberOfConfiguredModules < PumpSubMethods.PumpSubMethodList.Count)
            {
                string msg = string.Format(PrepPumpClusterMethodResources.MethodVerificationError_PumpSubMethodCount, PumpSubMethods.PumpSubMethodList.Count, numberOfConfiguredModules);
                inconsistencies.Add(new BOValidationError("PumpSubMethods", "Property_PumpSubMethods", null, msg, this, Root));  
                if (ResolutionEnum.AdaptToConfig > rval)
                    rval = ResolutionEnum.AdaptToConfig;
            }

            if (numberOfConfiguredModules > SolventComposition.SolventElements.Count)
            {
                string msg = string.Format(PrepPumpClusterMethodResources.MethodVerificationError_SolventCompositionCount,SolventComposition.SolventElements.Count, numberOfConfiguredModules);
                inconsistencies.Add(new BOValidationError("SolventComposition", "Property_SolventComposition", null, msg, this, Root));
                if (ResolutionEnum.ModifyConfig > rval)
                    rval = ResolutionEnum.ModifyConfig;
            }
            else if (numberOfConfiguredModules < SolventComposition.SolventElements.Count)
            {
                string msg = string.Format(PrepPumpClusterMethodResources.MethodVerificationError_SolventCompositionCount, SolventComposition.SolventElements.Count, numberOfConfiguredModules);
                inconsistencies.Add(new BOValidationError("SolventComposition", "Property_SolventComposition", null, msg, this, Root));
                if (ResolutionEnum.AdaptToConfig > rval)
                    rval = ResolutionEnum.AdaptToConfig;
            }

            // check the presence/validity of Ext. Contacts
            for (int i = 0; i < PumpSubMethods.PumpSubMethodList.Count; i++)
            {
                CheckIfMissing("PumpSubMethods_PumpSubMethods_[]_Contacts", PrepPumpClusterMethodResources.String_ExtContact,
                               PumpSubMethods.PumpSubMethodList[i].ContactsSpecified, PumpSubMethods.PumpSubMethodList[i].m_extContactsValid,
                               inconsistencies, ref rval, ResolutionEnum.AdaptToConfig);

                // The master external-contacts setting decides the resolution for an unnecessary
                // per-channel contacts entry: if any contact is closed, the method itself must
                // change (ModifyBO); otherwise adapting to the configuration is enough.
                bool extContactsInUse = ExtContacts.Contact1 == ExtContactsModeEnum.ExtCont_Closed ||
                                        ExtContacts.Contact2 == ExtContactsModeEnum.ExtCont_Closed ||
                                        ExtContacts.Contact3 == ExtContactsModeEnum.ExtCont_Closed ||
                                        ExtContacts.Contact4 == ExtContactsModeEnum.ExtCont_Closed;

                CheckIfUnnecessary("PumpSubMethods_PumpSubMethods_[]_Contacts", PrepPumpClusterMethodResources.String_ExtContact,
                                   PumpSubMethods.PumpSubMethodList[i].ContactsSpecified, PumpSubMethods.PumpSubMethodList[i].m_extContactsValid,
                                   inconsistencies, ref rval, extContactsInUse ? ResolutionEnum.ModifyBO : ResolutionEnum.AdaptToConfig);
            }

            // A timetable entry that switches external contacts must name a configured channel
            // that has a board. The range test comes first so the PumpSubConfig index is never out
            // of range.
            foreach (TimeTableEntryBaseType obj in Timetable.TimetableEntry)
            {
                if (obj is ChangeClusterExternalContactsType)
                {
                    ChangeClusterExternalContactsType chg = (ChangeClusterExternalContactsType)obj;

                    // check if pumpchannel is Not valid
                    if ((chg.PumpChannel >= numberOfConfiguredModules) || (false == Configuration.PumpSubConfigs.PumpSubConfig[chg.PumpChannel].IsExternalContactsBoardInstalled))
                    {
                        // IndexToChannel throws RCDriverException for channels outside 0 to 3, so
                        // this message can only be built for channel indices up to 3.
                        string msg = string.Format(PrepPumpClusterMethodResources.MethodVerificationError_ChangeExtContacts_Pumpchannel, IndexToChannel(chg.PumpChannel));
                        inconsistencies.Add(new BOValidationError("TimeTable_TimeTableEntry_Pumpchannel", "Property_TimeTable_TimeTableEntry_Pumpchannel", null, msg, this, Root));
                        if( ResolutionEnum.ModifyConfig > rval)
                            rval = ResolutionEnum.ModifyConfig;
                    }
                }
            }

            return rval;
        }

        /// <summary>
        /// Trims and extends the per-channel lists to the configured module count, repairs the
        /// external contacts flags and handles timetable entries for contacts on channels that
        /// cannot use them. Items are removed from the end, so lower channel indices keep their
        /// data.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            int numberOfConfiguredModules = Configuration.PumpSubConfigs.NumberOfConfiguredModules;

            while (PumpSubMethods.PumpSubMethodList.Count > numberOfConfiguredModules)
            {
                PumpSubMethods.PumpSubMethodList.RemoveAt(PumpSubMethods.PumpSubMethodList.Count - 1);
            }

            // add SubMethods if fewer than configured
            // Add new submethod to PumpSubMethods
            for (int index = PumpSubMethods.PumpSubMethodList.Count; index < numberOfConfiguredModules; index++)
            {
                // New sub methods get their default from FullDefault at the same index. For
                // infrastructure data only compressibility, contacts and flow ramps are taken from
                // the sub method at index 1.
                PrepPumpClusterSubMethodType tmpMethod = PumpSubMethods.CreateClusterSubMethod(typeof(PrepPumpClusterSubMethodType), index);

                if (ContainsInfrastructureData)
                {
                    tmpMethod.Compressibility.CopyFrom(PumpSubMethods.PumpSubMethodList[1].Compressibility);
                    tmpMethod.Contacts.CopyFrom(PumpSubMethods.PumpSubMethodList[1].Contacts);
                    tmpMethod.FlowRampDown = PumpSubMethods.PumpSubMethodList[1].FlowRampDown;
                    tmpMethod.MaximumFlowRamp = PumpSubMethods.PumpSubMethodList[1].MaximumFlowRamp;
                }
                else
                {
                    tmpMethod.CopyFrom(FullDefault.PumpSubMethods.PumpSubMethodList[index]);
                }

                PumpSubMethods.PumpSubMethodList.Add(tmpMethod);
            }

            // remove solvent elements if more than configured
            while (SolventComposition.SolventElements.Count > numberOfConfiguredModules)
            {
                SolventComposition.SolventElements.RemoveAt(SolventComposition.SolventElements.Count - 1);
            }

            // add solvent elements if fewer than configured
            // Add new solvent element to SolventComposition
            for (int index = SolventComposition.SolventElements.Count; index < numberOfConfiguredModules; index++)
            {
                // New solvent elements follow the same rule: the full default at the same index,
                // or, for infrastructure data, the percentage and solvent name of element 1.
                SolventElementType tmpMethod = SolventComposition.CreateSolventElement(typeof(SolventElementType), index);

                if (ContainsInfrastructureData)
                {
                    tmpMethod.Percentage = SolventComposition.SolventElements[1].Percentage;
                    tmpMethod.SolventName = SolventComposition.SolventElements[1].SolventName;
                }
                else
                {
                    tmpMethod.CopyFrom(FullDefault.SolventComposition.SolventElements[index]);
                }

                SolventComposition.SolventElements.Add(tmpMethod);
            }

            // We have to remove or add Ext. Contacts to the Ext.Contacts SubMethods, depending on the ExtContact master switch
            for (int i = 0; i < numberOfConfiguredModules; i++)
            {
                if (!ContainsInfrastructureData)
                {
                    if (PumpSubMethods.PumpSubMethodList[i].ContactsSpecified && !PumpSubMethods.PumpSubMethodList[i].m_extContactsValid)
                    {
                        PumpSubMethods.PumpSubMethodList[i].Contacts.CopyFrom(FullDefault.PumpSubMethods.PumpSubMethodList[i].Contacts);
                        PumpSubMethods.PumpSubMethodList[i].m_extContactsValid = true;
                    }
                    else if (!ExtContactsSpecified && PumpSubMethods.PumpSubMethodList[i].m_extContactsValid)
                    {
                        PumpSubMethods.PumpSubMethodList[i].m_extContactsValid = false;
                    }
                }
            }

            // A snapshot of the entries, so the non-infrastructure branch can remove items from
            // the live collection while looping.
            List<TimeTableEntryBaseType> deleteList = new List<TimeTableEntryBaseType>(Timetable.TimetableEntry);
            // Infrastructure data keeps its contacts entries and moves them to a usable channel.
            // Normal data drops entries whose channel cannot use external contacts.
            if (ContainsInfrastructureData)
            {
                foreach (TimeTableEntryBaseType obj in Timetable.TimetableEntry)
                {
                    if (obj is ChangeClusterExternalContactsType)
                    {
                        ChangeClusterExternalContactsType chg = (ChangeClusterExternalContactsType)obj;

                        int pumpChannelToTest = chg.PumpChannel;

                        // check if pumpchannel is Not valid
                        if (!IsPumpChannelValidForExternalContact(pumpChannelToTest))
                        {
                            // Channel D searches downward, and any other channel searches upward
                            // up to the last configured module. The search stops at the first
                            // valid channel; if none is found, the last index checked is kept.
                            // Example: 4 modules with boards on A and C; an entry on D moves to C,
                            // and an entry on B also moves to C.
                            if (chg.PumpChannel == 3)
                            {
                                // decrement pump channel to test
                                while (pumpChannelToTest > 0)
                                {
                                    if (IsPumpChannelValidForExternalContact(--pumpChannelToTest)) break;
                                }
                            }
                            else
                            {
                                // increment pump channel to test
                                while (pumpChannelToTest < (numberOfConfiguredModules - 1))
                                {
                                    if (IsPumpChannelValidForExternalContact(++pumpChannelToTest)) break;
                                }
                            }
                            chg.PumpChannel = pumpChannelToTest;    // assigns the new corrected value
                        }
                    }
                }
            }
            else
            {
                foreach (TimeTableEntryBaseType obj in deleteList)
                {
                    if (obj is ChangeClusterExternalContactsType)
                    {
                        ChangeClusterExternalContactsType chg = (ChangeClusterExternalContactsType)obj;
                        int pumpChannelToTest = chg.PumpChannel;
                        // check if pumpchannel is Not valid
                        if (!IsPumpChannelValidForExternalContact(pumpChannelToTest))
                        {
                            Timetable.TimetableEntry.Remove(obj);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// False when the configuration or its sub configurations are missing, or when the channel
        /// is outside 0 up to but not including the configured module count. Otherwise returns the
        /// board flag of that channel.
        /// </summary>
        private bool IsPumpChannelValidForExternalContact(int pumpChannel)
        {
            // check for configuration and pump subconfig null reference:
            if ((null == this.Configuration) || (null == this.Configuration.PumpSubConfigs) )
            {
                return false;
            }

            // check if pumpchannel is Not valid
            if ((pumpChannel < 0) || pumpChannel >= Configuration.PumpSubConfigs.NumberOfConfiguredModules)
            {
                return false;
            }

            return (Configuration.PumpSubConfigs.PumpSubConfig[pumpChannel].IsExternalContactsBoardInstalled);
        }

        /// <summary>
        /// Array position is the channel index. Only a pump whose configuration reports the Primary
        /// role supplies stop and post time, flow, limits, composition and purge; if several do,
        /// the last one wins. Every pump supplies its sub method and timetable, and the timetables
        /// are merged afterwards.
        /// </summary>
        private void CopyFromPumpMethods(PumpMethod[] source)
        {
            int index = 0;
            List<PumpTimetable> tmpTimetables = new List<PumpTimetable>();
            foreach (PumpMethod method in source)
            {
                // The cast to PumpConfig requires each pump method's root configuration to be of
                // that type.
                if(((PumpConfig)method.Root.Configuration).DeviceCapability.SupportedPumpCapabilities.PrepPumpClusterModuleRole == PrepPumpClusterModuleRole.Primary)
                {
                    StopTime.CopyFrom(method.StopTime);
                    PostTime.CopyFrom(method.PostTime);

                    Flow = method.Flow;
                    HighPressureLimit = method.HighPressureLimit;
                    LowPressureLimit = method.LowPressureLimit;

                    SolventComposition.CopyFromSubMethod(method.SolventComposition);
                    AutomaticPurge.CopyFromSubMethod(method.AutomaticPurge);
                }

                PumpSubMethods.CopyFromSubMethod(method, index);
                tmpTimetables.Add((PumpTimetable)method.Timetable);
                index++;
            }

            (Timetable as PrepPumpClusterTimetable).CopyFromPumpMethod(tmpTimetables.ToArray());
        }

        /// <summary>
        /// The pump with the Primary role receives flow, composition and limits. Every pump
        /// receives purge, stop and post time, and the sub method for its channel index.
        /// </summary>
        private void CopyToPumpMethod(PumpMethod dest, int pumpChannel)
        {
            if (dest.Configuration.DeviceCapability.SupportedPumpCapabilities.PrepPumpClusterModuleRole == PrepPumpClusterModuleRole.Primary)
            {
                dest.Flow                              = Flow;
                SolventComposition.CopyToSubMethod(dest.SolventComposition);
                dest.HighPressureLimit                 = HighPressureLimit;
                dest.LowPressureLimit                  = LowPressureLimit;
            }
            AutomaticPurge.CopyToSubMethod(dest.AutomaticPurge);
            dest.StopTime.CopyFrom(this.StopTime);
            dest.PostTime.CopyFrom(this.PostTime);
            PumpSubMethods.CopyToSubMethod(dest, pumpChannel);
        }

        #endregion
    
        #region Accessors

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PrepPumpClusterConfig Configuration
        {
            get { return (PrepPumpClusterConfig)base.Configuration; }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PrepPumpClusterMethod LowerLimit
        {
            get { return (PrepPumpClusterMethod)base.LowerLimit; }
        }
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PrepPumpClusterMethod UpperLimit
        {
            get { return (PrepPumpClusterMethod)base.UpperLimit; }
        }
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new PrepPumpClusterMethod Default
        {
            get { return (PrepPumpClusterMethod)base.Default; }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new PrepPumpClusterMethod FullDefault
        {
            get { return (PrepPumpClusterMethod)base.FullDefault; }
        }

        /// <summary>
        /// Copies this method into the given single pump methods
        /// </summary>
        public void CopyToSubMethods(PumpMethod[] pumpMethods)
        {
            // A null array does nothing. Each pump gets its values first; the collected timetables
            // are then split by the cluster timetable in one call, in array order.
            if (pumpMethods != null)
            {
                List<PumpTimetable> tmpTimetables = new List<PumpTimetable>();
                for (int i = 0; i < pumpMethods.Length; i++)
                {
                    CopyToPumpMethod(pumpMethods[i], i);
                    tmpTimetables.Add((PumpTimetable)pumpMethods[i].Timetable);
                }

                (Timetable as PrepPumpClusterTimetable).CopyToPumpMethod(tmpTimetables.ToArray());
            }
        }

        /// <summary>
        /// Fills this method from the given single pump methods
        /// </summary>
        public void CopyFromSubMethods(PumpMethod[] pumpMethods)
        {
            // Merges the given pumps into this method; each pump's array index is used as its
            // channel index.
            CopyFromPumpMethods(pumpMethods);
        }

        /// <summary>
        /// helper function to convert a channel number in the configuration to a channel that is displayed in the method editor
        /// </summary>
        internal static string IndexToChannel(int index)
        {
            // Channels 0 to 3 map to A to D. Any other index throws RCDriverException.
            switch (index)
            {
                case 0: return PrepPumpClusterMethodResources.String_PrimaryChannel_ChannelA;
                case 1: return PrepPumpClusterMethodResources.String_PrimaryChannel_ChannelB;
                case 2: return PrepPumpClusterMethodResources.String_PrimaryChannel_ChannelC;
                case 3: return PrepPumpClusterMethodResources.String_PrimaryChannel_ChannelD;
                default: throw new RCDriverException("Undefined Channel " + index.ToString());
            }
        }
        #endregion
        #region MyMethodConfiguration
        /// <summary>
        /// The base configuration class calls these overrides to create instances. They match the
        /// two constructors, with the limit and default methods cast by 'as'.
        /// </summary>
        private class MyMethodConfiguration : MethodPart.MethodConfigurationBase
        {
            public MyMethodConfiguration(ITemporaryMethodBOAccess boAccess, ConfigBaseType config) : base(boAccess, config)
            {
            }

            protected override MethodBaseType CreateMethod(MethodPart.DataType type)
            {
                return new PrepPumpClusterMethod(this, type);
            }

            protected override MethodBaseType CreateMethod(MethodBaseType lower, MethodBaseType upper, MethodBaseType fullDefault, MethodBaseType defaultData)
            {
                return new PrepPumpClusterMethod(this,
                        lower as PrepPumpClusterMethod,
                        upper as PrepPumpClusterMethod,
                        fullDefault as PrepPumpClusterMethod,
                        defaultData as PrepPumpClusterMethod);
            }
        }
        #endregion        
    }
}
