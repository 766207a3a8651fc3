//---------------------------------------------------------------------------------------------
//  File:        PrepPumpClusterStatus.cs
//---------------------------------------------------------------------------------------------

using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.PrepPumpCluster.Serializer;
using System.ComponentModel;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    /// <summary>
    /// State data of the pump.
    /// </summary>
    public sealed class PrepPumpClusterStatus : LCStatusBaseType, IPrepPumpClusterStatus
    {
        #region private members
        /// <summary>
        /// Composition of the generated solvent.
        /// </summary>
        private StatusSolventCollectionType solventCompositionField;
        /// <summary>
        /// Flow rate in ml/min.
        /// </summary>
        private double flowField;
        /// <summary>
        /// Power state of the pump.
        /// </summary>
        private PumpPowerEnum pumpPowerField;
        /// <summary>
        /// Sub module sta.
        /// </summary>
        private PumpSubStatusType pumpSubStatusField;
        /// <summary>
        /// The unit of the flow rate data value.
        /// </summary>
        private string flow_UnitField;
        /// <summary>
        /// Format definition of the flow rate data value.
        /// </summary>
        private string flow_FormatStringField;
        /// <summary>
        /// Input mask definition of the flow rate data value.
        /// </summary>
        private string flow_InputMaskField;
        /// <summary>
        /// Store the pump sub status type of the master pump.
        /// </summary>
        private IPumpSubStatusElementType m_masterPump;
        /// <summary>
        /// Cluster purge state.
        /// </summary>
        private readonly PurgeStatusType m_clusterPurgeStatus;
        /// <summary>
        /// Connected sub purge statuses.
        /// </summary>
        private List<IPurgeStatusType> m_connectedSubPurgeStatuses;
        /// <summary>
        /// Store the pressure value of the master pump.
        /// </summary>
        private double m_masterPressure;
        /// <summary>
        /// Store the max pressure method limit value of the master pump.
        /// </summary>
        private double m_maxPressureMethodLimit;
        /// <summary>
        /// Store the max pressure system limit value of the master pump.
        /// </summary>
        private double m_maxPressureSystemLimit;
        /// <summary>
        /// Store the pressure displayed value of the master pump.
        /// </summary>
        private double m_pressureDisplayValue;
        /// <summary>
        /// Store the pressure format string of the master pump.
        /// </summary>
        private string m_pressureFormatString;
        /// <summary>
        /// Store the pressure input mask of the master pump.
        /// </summary>
        private string m_pressureInputMask;
        /// <summary>
        /// Store the pressure unit of the master pump.
        /// </summary>
        private string m_pressureUnit;
        /// <summary>
        /// Store the max pressure system limit displayed value of the master pump.
        /// </summary>
        private double m_maxPressureSystemLimitDisplayValue;
        /// <summary>
        /// Store the max pressure system limit format string of the master pump.
        /// </summary>
        private string m_maxPressureSystemLimitFormatString;
        /// <summary>
        /// Store the max pressure system limit input mask of the master pump.
        /// </summary>
        private string m_maxPressureSystemLimitInputMask;
        /// <summary>
        /// Store the max pressure system limit unit of the master pump.
        /// </summary>
        private string m_maxPressureSystemLimitUnit;
        /// <summary>
        /// Store the max pressure method limit displayed value of the master pump.
        /// </summary>
        private double m_maxPressureMethodLimitDisplayValue;
        /// <summary>
        /// Store the max pressure method limit format string of the master pump.
        /// </summary>
        private string m_maxPressureMethodLimitFormatString;
        /// <summary>
        /// Store the max pressure method limit input mask of the master pump.
        /// </summary>
        private string m_maxPressureMethodLimitInputMask;
        /// <summary>
        /// Store the max pressure method limit unit of the master pump.
        /// </summary>
        private string m_maxPressureMethodLimitUnit;
        #endregion enf of private members

        #region public members
        /// <summary>
        /// Get list of pump power enum values.
        /// </summary>
        /// <returns>List of pump power names and enum values.</returns>
        public static List<EnumerationValue> GetPumpPowerEnumStringList()
        {
            // The order of entries here is the order in which pump power choices are offered,
            // independent of the enum's declared order.
            var enumeratorList = new List<EnumerationValue>();

            enumeratorList.Add(new EnumerationValue(PrepPumpClusterStatusResources.Enum_PumpPower_On,
                PrepPumpCluster.BusinessObjects.PumpPowerEnum.Pump_On));
            enumeratorList.Add(new EnumerationValue(PrepPumpClusterStatusResources.Enum_PumpPower_Off,
                PrepPumpCluster.BusinessObjects.PumpPowerEnum.Pump_Off));
            enumeratorList.Add(new EnumerationValue(PrepPumpClusterStatusResources.Enum_PumpPower_StandBy,
                PrepPumpCluster.BusinessObjects.PumpPowerEnum.Pump_Standby));
            enumeratorList.Add(new EnumerationValue(PrepPumpClusterStatusResources.Enum_PumpPower_Init,
                PrepPumpCluster.BusinessObjects.PumpPowerEnum.Pump_Init));

            return enumeratorList;
        }


        /// <summary>
        /// Map pump power to its pump status representation.
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        private static PumpPowerEnum MapPumpPower(Serializer.PumpPowerEnum src)
        {
            // Translates the serializer enum into the business object enum; any value without a
            // case here throws rather than being passed through.
            switch (src)
            {
                case Serializer.PumpPowerEnum.Pump_Off:
                    return PumpPowerEnum.Pump_Off;
                case Serializer.PumpPowerEnum.Pump_On:
                    return PumpPowerEnum.Pump_On;
                case Serializer.PumpPowerEnum.Pump_Standby:
                    return PumpPowerEnum.Pump_Standby;
                case Serializer.PumpPowerEnum.Pump_Init:
                    return PumpPowerEnum.Pump_Init;
                default:
                    throw new ArgumentException(String.Format("Enum value {0} not supported",
                        src.ToString()));
            }
        }

        /// <summary>
        /// Map pump status pump power to its ont Pump model representation.
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        private static Serializer.PumpPowerEnum MapPumpPower(PumpPowerEnum src)
        {
            // Inverse of the mapping above; both switches must list the same four states or a
            // round trip through the serializer throws.
            switch (src)
            {
                case PumpPowerEnum.Pump_Off:
                    return Serializer.PumpPowerEnum.Pump_Off;
                case PumpPowerEnum.Pump_On:
                    return Serializer.PumpPowerEnum.Pump_On;
                case PumpPowerEnum.Pump_Standby:
                    return Serializer.PumpPowerEnum.Pump_Standby;
                case PumpPowerEnum.Pump_Init:
                    return Serializer.PumpPowerEnum.Pump_Init;
                default:
                    throw new ArgumentException(String.Format("Enum value {0} not supported",
                        src.ToString()));
            }
        }
        #endregion end of public members

        /// <summary>
        /// Constructor.
        /// </summary>
        public PrepPumpClusterStatus(PrepPumpClusterConfig configuration)
            : base(configuration)
        {
            // Nested objects are created before registration because RegisterNestedObject needs
            // the instances that take this status as parent.
            solventCompositionField = new StatusSolventCollectionType(this);
            pumpSubStatusField = new PumpSubStatusType(this);
            m_clusterPurgeStatus = new PurgeStatusType(this);

            RegisterNestedObject(solventCompositionField);
            RegisterNestedObject(pumpSubStatusField);
            RegisterNestedObject(m_clusterPurgeStatus);
        }

        /// <summary>
        /// Unlike the configuration-only constructor, this one wires the master pump and purge
        /// events, so only instances built with default data follow the sub pumps.
        /// </summary>
        public PrepPumpClusterStatus(PrepPumpClusterConfig configuration, PrepPumpClusterStatus defaultData)
            : base(configuration, defaultData)
        {
            solventCompositionField = new StatusSolventCollectionType(this);
            pumpSubStatusField = new PumpSubStatusType(this);
            m_clusterPurgeStatus = new PurgeStatusType(this);

            RegisterNestedObject(solventCompositionField);
            RegisterNestedObject(pumpSubStatusField);
            RegisterNestedObject(m_clusterPurgeStatus);

            // Register for master pump change event
            ConnectMasterPumpChangedEvent();
            // register for purge substatus changed event
            ConnectPurgeSubStatusChangedEvent();

            // Adding, removing or resetting sub pump entries can change which pump is first, so
            // the event wiring is rebuilt on list changes.
            PumpSubStatus.PumpSubStatusElement.ListChanged += PumpSubStatusListChanged;
        }


        #region private methods
        /// <summary>
        /// The master pump notified changes. Take over the changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MasterPumpSubStatusType_ObjectChanged(object sender, EventArgs e)
        {
            OnMasterPumpObjectChanged((IPumpSubStatusElementType)sender);
        }

        /// <summary>
        /// Pump sub status list has changed, the master pump might have changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PumpSubStatusListChanged(object sender, ListChangedEventArgs e)
        {
            // Item changes reach this object through the per-element ObjectChanged handlers, so
            // only structural list changes need a new wiring.
            if (e.ListChangedType != ListChangedType.ItemChanged)
            {
	            // Register for master pump change event
	            ConnectMasterPumpChangedEvent();
                // register for purge substatus changed event
                ConnectPurgeSubStatusChangedEvent();
            }
        }

        /// <summary>
        /// Connect event for master pump changed.
        /// </summary>
        private void ConnectMasterPumpChangedEvent()
        {
            // Infrastructure data carries no live pump values, so no handlers are attached to it.
            if (ContainsInfrastructureData)
                return;

            // Detach from the previous master first; otherwise a pump that is no longer first
            // would still push its pressure values here.
            if (m_masterPump != null)
                m_masterPump.ObjectChanged -=
                            MasterPumpSubStatusType_ObjectChanged;

            // With an empty sub status list the master stays null and the pressure values keep
            // their last copied content.
            m_masterPump = null;
            // Register for master pump change event
            if (PumpSubStatus.PumpSubStatusElement.Count > 0)
            {
                // The master pump is always the first element of the sub status list.
                m_masterPump = PumpSubStatus.PumpSubStatusElement[0];
                m_masterPump.ObjectChanged +=
                            MasterPumpSubStatusType_ObjectChanged;

                // Copies the current values at once, so the cluster shows the new master's
                // pressure before its next change event.
                OnMasterPumpObjectChanged(m_masterPump);
            }
        }

        /// <summary>
        /// Connect the event of a purge status.
        /// </summary>
        private void ConnectPurgeSubStatusChangedEvent()
        {
            if (ContainsInfrastructureData)
                return;

            // Old handlers are removed before the list is rebuilt, so a sub purge status is never
            // subscribed twice.
            if (m_connectedSubPurgeStatuses != null)
            {
                foreach (var purgeStatus in m_connectedSubPurgeStatuses)
                    purgeStatus.ObjectChanged -= PurgeStatus_ObjectChanged;

                m_connectedSubPurgeStatuses.Clear();
            }
            m_connectedSubPurgeStatuses = null;

            // The list stays null when there are no sub pumps, and UpdateClusterPurgeState then
            // leaves the cluster purge status as it is.
            foreach (var subStatusElement in this.PumpSubStatus.PumpSubStatusElement)
            {
                if (m_connectedSubPurgeStatuses == null)
                    m_connectedSubPurgeStatuses = new List<IPurgeStatusType>();
                
                m_connectedSubPurgeStatuses.Add(subStatusElement.PurgeStatus);
                subStatusElement.PurgeStatus.ObjectChanged += PurgeStatus_ObjectChanged;
            }

            // get pump state from substatuses
            UpdateClusterPurgeState(m_connectedSubPurgeStatuses);
        }

        /// <summary>
        /// if any sub status changes, update cluster purge state.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PurgeStatus_ObjectChanged(object sender, EventArgs e)
        {
            // Any single sub purge change re-evaluates all connected sub statuses, not only the
            // sender.
            UpdateClusterPurgeState(m_connectedSubPurgeStatuses);
        }

        #endregion end of private methods

        #region public properties

        #region Overrides of LCStatusBaseType
		/// <summary>
        /// Composition of the generated solvent.
        /// </summary>
        public StatusSolventCollectionType SolventComposition
        {
            get { return this.solventCompositionField; }
        }

        /// <summary>
        /// Composition of the generated solvent.
        /// </summary>
        IStatusSolventCollectionType IPrepPumpClusterStatus.SolventComposition
        {
            get { return this.SolventComposition; }
        }

        /// <summary>
        /// Flow rate in ml/min.
        /// </summary>
        public double Flow
        {
            get { return this.flowField; }
            set
            {
			 	if (this.flowField != value)
				{
					this.flowField = value;
                    this.OnPropertyChanged("Flow");
                }
            }
        }

        /// <summary>
        /// Power state of the pump.
        /// </summary>
        public PumpPowerEnum PumpPower
        {
            get { return this.pumpPowerField; }
            set
            {
			 	if (this.pumpPowerField != value)
				{
					this.pumpPowerField = value;
                    this.OnPropertyChanged("PumpPower");
                }
            }
        }

        /// <summary>
        /// Sub module sta.
        /// </summary>
        public PumpSubStatusType PumpSubStatus
        {
            get { return this.pumpSubStatusField; }
        }

        /// <summary>
        /// Sub module sta.
        /// </summary>
        IPumpSubStatusType IPrepPumpClusterStatus.PumpSubStatus
        {
            get { return this.PumpSubStatus; }
        }

        /// <summary>
        /// The unit of the flow rate data value.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_Unit
        {
            get { return this.flow_UnitField; }
            set
            {
			 	if (this.flow_UnitField != value)
				{
					this.flow_UnitField = value;
                    this.OnPropertyChanged("Flow_Unit");
                }
            }
        }

        /// <summary>
        /// Format definition of the flow rate data value.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_FormatString
        {
            get { return this.flow_FormatStringField; }
            set
            {
			 	if (this.flow_FormatStringField != value)
				{
					this.flow_FormatStringField = value;
                    this.OnPropertyChanged("Flow_FormatString");
                }
            }
        }

        /// <summary>
        /// Input mask definition of the flow rate data value.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_InputMask
        {
            get { return this.flow_InputMaskField; }
            set
            {
			 	if (this.flow_InputMaskField != value)
				{
					this.flow_InputMaskField = value;
                    this.OnPropertyChanged("Flow_InputMask");
                }
            }
        }

        /// <summary>
        /// Cluster purge state. Returns the representative state of the sub purge states.
        /// </summary>
        IPurgeStatusType IPrepPumpClusterStatus.ClusterPurgeStatus
        {
            get { return this.ClusterPurgeStatus; }
        }

        /// <summary>
        /// Cluster purge state. Returns the representative state of the sub purge states.
        /// </summary>
        public PurgeStatusType ClusterPurgeStatus
        {
            get { return m_clusterPurgeStatus; }
        }

        /// <summary>
        /// Picks the sub purge status that represents the cluster and copies it into the cluster
        /// purge status.
        /// </summary>
        private void UpdateClusterPurgeState(IEnumerable<IPurgeStatusType> subPurgeStatuses)
        {
            if (subPurgeStatuses == null)
                return;

            IPurgeStatusType representingSubStatus = null;
            // update purge state from the purge state of the sub statuses
            foreach (var sub_status in subPurgeStatuses)
            {
                // The first element is the fallback, so with no purging pump the cluster shows the
                // first pump's purge state.
                if (representingSubStatus == null)
                    representingSubStatus = sub_status;

                // Only purging pumps can replace the representative. Example: remaining times 30
                // and 90 while both purge select the one with 90.
                if (sub_status.PurgeState == PurgeStateEnum.PurgeState_Purging)
                {
                    // A representative still in the default enum state gives way to any purging
                    // pump regardless of remaining time.
                    if (representingSubStatus.PurgeState == default(PurgeStateEnum))
                        // the representing one is in the initial state, take the purging one
                        representingSubStatus = sub_status;
                    else if (representingSubStatus.RemainingTime <
                        sub_status.RemainingTime)
                        // select the one with larger remaining time
                        representingSubStatus = sub_status;
                }
            }

            // Null only when the sequence is empty; the cluster purge status is then left
            // unchanged.
            if (representingSubStatus != null)
                m_clusterPurgeStatus.CopyFrom(representingSubStatus);
        }

        #endregion

        #region serialization methods
        /// <summary>
        /// Create the serializer object. Do not store infrastructure data, e.g. the names of the
        /// nested business objects.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.PrepPumpClusterStatus();
        }

        /// <summary>
        /// Create deep clone.
        /// </summary>
        /// <param name="src">source to clone.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Pressure and purge members are not copied; they are derived from the sub pumps
            // through the event wiring.
            base.OnCopyFrom(src);

            var srcObj = (PrepPumpClusterStatus) src;

            // Nested collections are copied into the existing instances so the registered nested
            // objects stay the same.
            this.SolventComposition.CopyFrom(srcObj.SolventComposition);
            this.Flow = srcObj.Flow;
            this.PumpPower = srcObj.PumpPower;
            this.PumpSubStatus.CopyFrom(srcObj.PumpSubStatus);
            this.Flow_FormatString = srcObj.Flow_FormatString;
            this.Flow_InputMask = srcObj.Flow_InputMask;
            this.Flow_Unit = srcObj.Flow_Unit;
        }

        /// <summary>
        /// Copy serializer object to business object.
        /// </summary>
        /// <param name="serObj">object with serialization format</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            var srcObj = (Serializer.PrepPumpClusterStatus)serObj;

            // Flow unit, format and input mask are not read from the serializer object; they keep
            // their current values.
            FromSerObject(this.SolventComposition, srcObj.SolventComposition);
            Flow = FromSerDouble(srcObj.Flow);
            // The serializer enum is mapped first, which throws for an unsupported power value.
            PumpPower = FromSerEnum<PumpPowerEnum>(MapPumpPower(srcObj.PumpPower));
            FromSerObject(this.PumpSubStatus, srcObj.PumpSubStatus);
        }

        /// <summary>
        /// Copy business object to serializer object.
        /// </summary>
        /// <param name="serObj">object with serialization format</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            var dstObj = (Serializer.PrepPumpClusterStatus)serObj;

            // Only solvent composition, flow, power and sub status are written; the master pump
            // values are not serialized.
            dstObj.SolventComposition = ToSerObject<Serializer.StatusSolventCollectionType>(this.SolventComposition);
            dstObj.Flow = Flow;
            dstObj.PumpPower = MapPumpPower(PumpPower);
            dstObj.PumpSubStatus = ToSerObject<Serializer.PrepPumpClusterStatusPumpSubStatus>(this.PumpSubStatus);
        }
        #endregion

        #endregion

        #region master pump members
        /// <summary>
        /// react on changes of the master pump.
        /// </summary>
        private void OnMasterPumpObjectChanged(IPumpSubStatusElementType masterPump)
        {
            // Every pressure related value mirrors the master pump; each setter raises
            // PropertyChanged only when its value differs.
            this.Pressure = masterPump.Pressure;
            this.MaxPressureMethodLimit = masterPump.MaxPressureMethodLimit;
            this.MaxPressureSystemLimit = masterPump.MaxPressureSystemLimit;
            this.Pressure_DisplayValue = masterPump.Pressure_DisplayValue;
            this.Pressure_FormatString = masterPump.Pressure_FormatString;
            this.Pressure_InputMask = masterPump.Pressure_InputMask;
            this.Pressure_Unit = masterPump.Pressure_Unit;
            this.MaxPressureSystemLimit_DisplayValue = masterPump.MaxPressureSystemLimit_DisplayValue;
            this.MaxPressureSystemLimit_FormatString = masterPump.MaxPressureSystemLimit_FormatString;
            this.MaxPressureSystemLimit_InputMask = masterPump.MaxPressureSystemLimit_InputMask;
            this.MaxPressureSystemLimit_Unit = masterPump.MaxPressureSystemLimit_Unit;
            this.MaxPressureMethodLimit_DisplayValue = masterPump.MaxPressureMethodLimit_DisplayValue;
            this.MaxPressureMethodLimit_FormatString = masterPump.MaxPressureMethodLimit_FormatString;
            this.MaxPressureMethodLimit_InputMask = masterPump.MaxPressureMethodLimit_InputMask;
            this.MaxPressureMethodLimit_Unit = masterPump.MaxPressureMethodLimit_Unit;
        }

        /// <summary>
        /// The current pressure.
        /// </summary>
        public double Pressure
        {
            get { return this.m_masterPressure; }
            // Private setter: pressure is only set from the master pump, never directly by
            // callers.
            private set
            {
                if (this.m_masterPressure != value)
                {
                    this.m_masterPressure = value;
                    this.OnPropertyChanged("Pressure");
                }
            }
        }
        /// <summary>
        /// Pressure limit due to method parameters.
        /// </summary>
        public double MaxPressureMethodLimit
        {
            get { return this.m_maxPressureMethodLimit; }
            private set
            {
                if (this.m_maxPressureMethodLimit != value)
                {
                    this.m_maxPressureMethodLimit = value;
                    this.OnPropertyChanged("MaxPressureMethodLimit");
                }
            }
        }
        /// <summary>
        /// Pressure limit due to limitations of the pump.
        /// </summary>
        public double MaxPressureSystemLimit
        {
            get { return this.m_maxPressureSystemLimit; }
            private set
            {
                if (this.m_maxPressureSystemLimit != value)
                {
                    this.m_maxPressureSystemLimit = value;
                    this.OnPropertyChanged("MaxPressureSystemLimit");
                }
            }
        }
        /// <summary>
        /// The value of the Pressure in the resolution that can
        /// be displayed by the UI.
        /// </summary>
        public double Pressure_DisplayValue
        {
            get { return this.m_pressureDisplayValue; }
            private set
            {
                if (this.m_pressureDisplayValue != value)
                {
                    this.m_pressureDisplayValue = value;
                    this.OnPropertyChanged("Pressure_DisplayValue");
                }
            }
        }
        /// <summary>
        /// The format string for the Pressure_DisplayValue
        /// </summary>
        public string Pressure_FormatString
        {
            get
            {
                return this.m_pressureFormatString;
            }private set
            {
                if (this.m_pressureFormatString != value)
                {
                    this.m_pressureFormatString = value;
                    this.OnPropertyChanged("Pressure_FormatString");
                }
            }
        }
        /// <summary>
        /// Inputmask for converter from textboxinput to double
        /// </summary>
        public string Pressure_InputMask
        {
            get { return this.m_pressureInputMask; }
            private set
            {
                if (this.m_pressureInputMask != value)
                {
                    this.m_pressureInputMask = value;
                    this.OnPropertyChanged("Pressure_InputMask");
                }
            }
        }
        /// <summary>
        /// The string name of the unit of Pressure for displayed value
        /// </summary>
        public string Pressure_Unit
        {
            get { return this.m_pressureUnit; }
            private set
            {
                if (this.m_pressureUnit != value)
                {
                    this.m_pressureUnit = value;
                    this.OnPropertyChanged("Pressure_Unit");
                }
            }
        }
        /// <summary>
        /// The value of the MaxPressureSystemLimit in the resolution that can
        /// be displayed by the UI.
        /// </summary>
        public double MaxPressureSystemLimit_DisplayValue
        {
            get { return this.m_maxPressureSystemLimitDisplayValue; }
            private set
            {
                if (this.m_maxPressureSystemLimitDisplayValue != value)
                {
                    this.m_maxPressureSystemLimitDisplayValue = value;
                    this.OnPropertyChanged("MaxPressureSystemLimit_DisplayValue");
                }
            }
        }
        /// <summary>
        /// The format string for the MaxPressureSystemLimit_DisplayValue
        /// </summary>
        public string MaxPressureSystemLimit_FormatString
        {
            get
            {
                return this.m_maxPressureSystemLimitFormatString;
            }private set
            {
                if (this.m_maxPressureSystemLimitFormatString != value)
                {
                    this.m_maxPressureSystemLimitFormatString = value;
                    this.OnPropertyChanged("MaxPressureSystemLimit_FormatString");
                }
            }
        }
        /// <summary>
        /// Inputmask for converter from textboxinput to double
        /// </summary>
        public string MaxPressureSystemLimit_InputMask
        {
            get { return this.m_maxPressureSystemLimitInputMask; }
            private set
            {
                if (this.m_maxPressureSystemLimitInputMask != value)
                {
                    this.m_maxPressureSystemLimitInputMask = value;
                    this.OnPropertyChanged("MaxPressureSystemLimit_InputMask");
                }
            }
        }
        /// <summary>
        /// The string name of the unit of MaxPressureSystemLimit for displayed value
        /// </summary>
        public string MaxPressureSystemLimit_Unit
        {
            get { return this.m_maxPressureSystemLimitUnit; }
            private set
            {
                if (this.m_maxPressureSystemLimitUnit != value)
                {
                    this.m_maxPressureSystemLimitUnit = value;
                    this.OnPropertyChanged("MaxPressureSystemLimit_Unit");
                }
            }
        }
        /// <summary>
        /// The value of the MaxPressureMethodLimit in the resolution that can
        /// be displayed by the UI.
        /// </summary>
        public double MaxPressureMethodLimit_DisplayValue
        {
            get { return this.m_maxPressureMethodLimitDisplayValue; }
            private set
            {
                if (this.m_maxPressureMethodLimitDisplayValue != value)
                {
                    this.m_maxPressureMethodLimitDisplayValue = value;
                    this.OnPropertyChanged("MaxPressureMethodLimit_DisplayValue");
                }
            }
        }
        /// <summary>
        /// The format string for the MaxPressureMethodLimit_DisplayValue
        /// </summary>
        public string MaxPressureMethodLimit_FormatString
        {
            get
            {
                return this.m_maxPressureMethodLimitFormatString;
            }private set
            {
                if (this.m_maxPressureMethodLimitFormatString != value)
                {
                    this.m_maxPressureMethodLimitFormatString = value;
                    this.OnPropertyChanged("MaxPressureMethodLimit_FormatString");
                }
            }
        }
        /// <summary>
        /// Inputmask for converter from textboxinput to double
        /// </summary>
        public string MaxPressureMethodLimit_InputMask
        {
            get { return this.m_maxPressureMethodLimitInputMask; }
            private set
            {
                if (this.m_maxPressureMethodLimitInputMask != value)
                {
                    this.m_maxPressureMethodLimitInputMask = value;
                    this.OnPropertyChanged("MaxPressureMethodLimit_InputMask");
                }
            }
        }
        /// <summary>
        /// The string name of the unit of MaxPressureMethodLimit for displayed value
        /// </summary>
        public string MaxPressureMethodLimit_Unit
        {
            get { return this.m_maxPressureMethodLimitUnit; }
            private set
            {
                if (this.m_maxPressureMethodLimitUnit != value)
                {
                    this.m_maxPressureMethodLimitUnit = value;
                    this.OnPropertyChanged("MaxPressureMethodLimit_Unit");
                }
            }
        }
        #endregion master pump members
    }
}
