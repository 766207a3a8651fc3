/*
 * Holds the FlexCube instrument status as a tree of status parts: a solvent selection valve part,
 * a left valve, a right valve and a pump. Each part is built against this root and registered as a
 * nested object. Whether a part counts as present comes from the configuration, and that flag
 * decides what is read from and written to the serializer form. Copying from another status or
 * from a serializer object hands each part to its own copy routine. Valve position descriptions
 * can be reset to the valve type's defaults, but only on a status that carries infrastructure
 * data.
 */
using System;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Represents the current FlexCube status.
    /// </summary>
    public sealed class FlexCubeStatus : LCStatusBaseType, IFlexCubeStatus
    {
        private FlexCubeStatusSSVType m_sSVField;
        
        private FlexCubeStatusValveType m_valveLeftField;

        private FlexCubeStatusValveType m_valveRightField;

        private FlexCubeStatusPumpType m_pumpField;

        /// <summary>
        /// Records whether the last serializer object read contained a left valve element. When the
        /// status has no infrastructure data, this flag, not the configuration, is what gets passed
        /// along with the left valve.
        /// </summary>
        private bool m_valveLeftValid;
        private bool m_valveRightValid;


        /// <summary>
        /// Regular c'tor.
        /// </summary>
        /// <param name="configuration">Gets the instrument configuration.</param>
        public FlexCubeStatus(FlexCubeConfig configuration)
            : base(configuration)
        {
            // Every part receives this root rather than its own parent, so all parts share the one
            // status object and its configuration.
            m_sSVField = new FlexCubeStatusSSVType(this);
            m_valveLeftField = new FlexCubeStatusValveType(this);
            m_valveRightField = new FlexCubeStatusValveType(this);
            m_pumpField = new FlexCubeStatusPumpType(this);

            // All four parts created above are registered here. A part later assigned through a
            // property setter is not registered by this class.
            RegisterNestedObject(m_sSVField);
            RegisterNestedObject(m_valveLeftField);
            RegisterNestedObject(m_valveRightField);
            RegisterNestedObject(m_pumpField);
        }

        /// <summary>
        /// C'tor initializing default values used for i.e. limit checks.
        /// </summary>
        /// <param name="configuration">Gets the instrument configuration.</param>
        /// <param name="defaultData">Default data for this instance or null.</param>
        public FlexCubeStatus(FlexCubeConfig configuration, FlexCubeStatus defaultData)
            : base(configuration, defaultData)
        {

            // Each part takes the matching part of defaultData as its own default, or null when no
            // default status was given. The tree of defaults therefore mirrors the tree of values.
            m_sSVField = new FlexCubeStatusSSVType(this, defaultData != null ? defaultData.SSV : null);
            m_valveLeftField = new FlexCubeStatusValveType(this, defaultData != null ? defaultData.ValveLeft : null);
            m_valveRightField = new FlexCubeStatusValveType(this, defaultData != null ? defaultData.ValveRight : null);
            m_pumpField = new FlexCubeStatusPumpType(this, defaultData != null ? defaultData.Pump : null);


            RegisterNestedObject(m_sSVField);
            RegisterNestedObject(m_valveLeftField);
            RegisterNestedObject(m_valveRightField);
            RegisterNestedObject(m_pumpField);
        }

        /// <summary>
        /// SSV
        /// </summary>
        public bool SSVSpecified
        {
            // There is no setter, so presence changes only when the configuration does. Here it
            // follows whether a solvent selection valve is installed.
            get { return (Configuration.IsSolventSelectionValveInstalled); }
        }
        
        /// <summary>
        /// SSV
        /// </summary>
        public FlexCubeStatusSSVType SSV
        {
            get { return m_sSVField; }
            set
            {
                // Assigning the same object again raises no change notification.
                if (m_sSVField != value)
                {
                    m_sSVField = value;
                    OnPropertyChanged("SSV");
                }
            }
        }

        /// <summary>
        /// The interface view is read-only and returns the same instance as the public property.
        /// </summary>
        IFlexCubeStatusSSVType IFlexCubeStatus.SSV
        {
            get { return m_sSVField; }
        }
        
        /// <summary>
        /// Valve Left
        /// </summary>
        public bool ValveLeftSpecified
        {
            get { return (Configuration.ValveHeadLeftSpecified); }
        }
        
        /// <summary>
        /// Valve Left
        /// </summary>
        public FlexCubeStatusValveType ValveLeft
        {
            get { return m_valveLeftField; }
            set
            {
                if (m_valveLeftField != value)
                {
                    m_valveLeftField = value;
                    OnPropertyChanged("ValveLeft");
                }
            }
        }

        IFlexCubeStatusValveType IFlexCubeStatus.ValveLeft
        {
            get { return m_valveLeftField; }
        }
        
        /// <summary>
        /// Valve Right
        /// </summary>
        public bool ValveRightSpecified
        {
            get { return (Configuration.ValveHeadRightSpecified); }
        }
        
        /// <summary>
        /// Valve Right
        /// </summary>
        public FlexCubeStatusValveType ValveRight
        {
            get { return m_valveRightField; }
            set
            {
                if (m_valveRightField != value)
                {
                    m_valveRightField = value;
                    OnPropertyChanged("ValveRight");
                }
            }
        }

        IFlexCubeStatusValveType IFlexCubeStatus.ValveRight
        {
            get { return m_valveRightField; }
        }
        
        /// <summary>
        /// Pump
        /// </summary>
        public bool PumpSpecified
        {
            get { return (Configuration.IsPumpInstalled); }
        }
        
        /// <summary>
        /// Pump
        /// </summary>
        public FlexCubeStatusPumpType Pump
        {
            get { return m_pumpField; }
            set
            {
                if (m_pumpField != value)
                {
                    m_pumpField = value;
                    OnPropertyChanged("Pump");
                }
            }
        }

        IFlexCubeStatusPumpType IFlexCubeStatus.Pump
        {
            get { return m_pumpField; }
        }
        
        /// <summary>
        /// Initialize the position descriptions in the status.
        /// This must only be called when the status contains infrastructure data.
        /// The initial Position Descriptions will be the defaults for that valve.
        /// </summary>
        /// <param name="valveStatus">valve status</param>
        /// <param name="valveConfig">valve configuration</param>
        public void InitializeValvePositionDescriptions(FlexCubeStatusValveType valveStatus, FlexCubeValveInstalledType valveConfig)
        {
            // Position descriptions are only rebuilt on a status holding infrastructure data. Any
            // other status throws before anything is changed.
            if (!this.ContainsInfrastructureData)
            {
                throw new InvalidOperationException("InitializePositionDescriptions only supported on infrastructure status");
            }
            
            // The list is cleared first, so a repeated call replaces the descriptions instead of
            // appending to them.
            valveStatus.PositionDescription.Clear();

            ILCValveDescriptionBaseType valveDescription = valveConfig.GetValveType();

            // After the clear, Count equals i on each pass, so each description's index matches
            // its position. For example, NumPositions 6 gives indices 0 to 5 filled from
            // DefaultPositionDescription[0] to [5]. DefaultPositionDescription must have at least
            // NumPositions entries.
            for (int i = 0; i < valveConfig.NumPositions; ++i)
            {

                var newPosDesc = new FlexCubeStatusPositionDescriptionType(this, valveStatus.PositionDescription.Count);

                newPosDesc.Description = valveDescription.DefaultPositionDescription[i];
                valveStatus.PositionDescription.Add(newPosDesc);
            }
        }

        #region BO <-> Serialized Object

        protected override object CreateSerializerObject()
        {
            return new FlexCube.Serializer.FlexCubeStatus();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // src must be a FlexCubeStatus, or the cast throws InvalidCastException.
            FlexCubeStatus source = (FlexCubeStatus)src;
            // The presence flags travel with the copy so the target reports the same valve
            // validity as the source.
            m_valveLeftValid = source.m_valveLeftValid;
            m_valveRightValid = source.m_valveRightValid;
            
            this.SSV.CopyFrom(source.SSV);
            this.Pump.CopyFrom(source.Pump);
            this.ValveLeft.CopyFrom(source.ValveLeft);
            this.ValveRight.CopyFrom(source.ValveRight);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.FlexCubeStatus serStatus = (Serializer.FlexCubeStatus)serObj;

            // The flags are set from whether the serialized status actually contains each valve
            // element, before either branch below runs.
            m_valveLeftValid = serStatus.ValveLeft != null;
            m_valveRightValid = serStatus.ValveRight != null;
            // With infrastructure data, a part is read only when the configuration says it is
            // installed. Parts that are not installed keep their current values.
            if (ContainsInfrastructureData)
            {

                if (this.PumpSpecified) { BusinessObject.FromSerObject(this.Pump,  serStatus.Pump); }
                if (this.SSVSpecified) { BusinessObject.FromSerObject(this.SSV, serStatus.SSV); }
                if (this.ValveLeftSpecified) { BusinessObject.FromSerObject(this.ValveLeft, serStatus.ValveLeft); }
                if (this.ValveRightSpecified) { BusinessObject.FromSerObject(this.ValveRight, serStatus.ValveRight); }
            }
            else
            {
                // if no inifrastructure data (e.g. only valve status) the Field level SpecifiedChanged events are not triggered
                // therefore we reset the specified flags manually to their default values.
                BusinessObject.FromSerObject(this.Pump, serStatus.Pump, Default.Pump, this.PumpSpecified);
                // The valves pass the presence flags computed above, while the pump and SSV calls
                // pass their configuration flags. A status message that omits a valve is therefore
                // treated as not specifying it.
                BusinessObject.FromSerObject(this.ValveLeft, serStatus.ValveLeft, Default.ValveLeft, m_valveLeftValid);
                BusinessObject.FromSerObject(this.ValveRight, serStatus.ValveRight, Default.ValveRight, m_valveRightValid);
                BusinessObject.FromSerObject(this.SSV, serStatus.SSV, Default.SSV, this.SSVSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.FlexCubeStatus serStatus = (Serializer.FlexCubeStatus)serObj;

            // Each part is handed to ToSerObject together with its configuration-derived Specified
            // flag, so what gets written depends on what is installed.
            serStatus.Pump = BusinessObject.ToSerObject<Serializer.FlexCubeStatusPumpType>(Pump, PumpSpecified);
            serStatus.SSV = BusinessObject.ToSerObject<Serializer.FlexCubeStatusSSVType>(SSV, SSVSpecified);
            serStatus.ValveLeft = BusinessObject.ToSerObject<Serializer.FlexCubeStatusValveType>(ValveLeft, ValveLeftSpecified);
            serStatus.ValveRight = BusinessObject.ToSerObject<Serializer.FlexCubeStatusValveType>(ValveRight, ValveRightSpecified);
        }

        #endregion
        
        /// <summary>
        /// Returns the default values.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new FlexCubeStatus Default
        {
            // Narrows the base default to this type. The cast throws if the base holds an object
            // of another type.
            get { return (FlexCubeStatus)base.Default; }
        }

        /// <summary>
        /// gets the instrument configuration.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new FlexCubeConfig Configuration
        {
            // Narrows the base configuration to the FlexCube configuration that the Specified
            // properties read from.
            get { return (FlexCubeConfig)base.Configuration; }
        }
    }
}
