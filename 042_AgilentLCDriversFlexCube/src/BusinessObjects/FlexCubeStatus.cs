/*
 * Models the FlexCube module's status as a tree of change-notifying business objects. The root
 * FlexCubeStatus owns a solvent-selection-valve group, two valve parts and a pump part. The group
 * holds a lock state and two valve parts, A and B. Each part's constructors build and register its
 * nested parts. A second constructor builds the same tree against a matching default tree. Each
 * part supports three copy paths: from another object of its own type, from a generated serializer
 * object, and back to one. The root uses configuration flags, and for valves whether the
 * serialized data held them, to choose which parts are read or written. On reads it treats
 * infrastructure status differently from other status.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FlexCube.Serializer;
using Agilent.LCDrivers.LCBaseBO;
using System.ComponentModel;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    #region inner classes
    /// <summary>
    /// Provides access to the status of a solvent selection valve.
    /// </summary>
    public sealed class FlexCubeStatusSSValveType : StatusPart, IFlexCubeStatusSSValveType
    {
        #region fields
        /// <summary>
        /// Valve position, copied to and from the serializer as a plain int in every mode.
        /// </summary>
        private int m_positionField;
        /// <summary>
        /// Channel user names; a null or empty name counts as not specified, as the Specified
        /// properties below show.
        /// </summary>
        private string m_channel1UserNameField;
        private string m_channel2UserNameField;
        #endregion fields

        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexCubeStatusSSValveType"/> class.
        /// </summary>
        public FlexCubeStatusSSValveType(FlexCubeStatus root)
            : base(root)
        {            
        }

        /// <summary>
        /// Passes defaultData to the base, which the typed Default property reads back; the
        /// non-infrastructure read path takes its channel-name defaults from there.
        /// </summary>
        public FlexCubeStatusSSValveType(FlexCubeStatus root, FlexCubeStatusSSValveType defaultData)
            : base(root, defaultData)
        {            
        }
        #endregion constructors

        #region properties
        /// <summary>
        /// Provides access to the position of the SS Valve.
        /// </summary>
        public int Position
        {
            get
            {
                return m_positionField;
            }
            set
            {
                // Notifies only on a real change, so a copy that writes the same position again
                // raises no PropertyChanged.
                if (m_positionField != value)
                {
                    m_positionField = value;
                    this.OnPropertyChanged("Position");
                }
            }
        }

        /// <summary>
        /// Provides access to the user name of channel 1.
        /// </summary>
        public bool Channel1UserNameSpecified
        {
            get
            {
                // Derived rather than stored: true only for a non-null, non-empty name, so both
                // null and "" give false. OnCopyToSerializer passes this flag along with the name.
                return !String.IsNullOrEmpty(this.Channel1UserName);
            }
        }

        /// <summary>
        /// Provides access to the user name of channel 1.
        /// </summary>
        public string Channel1UserName
        {
            get
            {
                return m_channel1UserNameField;
            }
            set
            {
                // C# string != compares by value, so setting an equal string with another
                // reference raises no notification.
                if (m_channel1UserNameField != value)
                {
                    m_channel1UserNameField = value;
                    // The event name must match the property name exactly for bindings to refresh.
                    this.OnPropertyChanged("Channel1UserName");   
                }
            }
        }

        /// <summary>
        /// Provides access to the user name of channel 2.
        /// </summary>
        public bool Channel2UserNameSpecified
        {
            get
            {
                // Same rule as channel 1: "" and null both report false.
                return !String.IsNullOrEmpty(this.Channel2UserName);
            }
        }

        /// <summary>
        /// Provides access to the user name of channel 2.
        /// </summary>
        public string Channel2UserName
        {
            get
            {
                return m_channel2UserNameField;
            }
            set
            {
                // Value comparison as for channel 1; null to "" still counts as a change and
                // notifies.
                if (m_channel2UserNameField != value)
                {
                    m_channel2UserNameField = value;
                    this.OnPropertyChanged("Channel2UserName");
                }
            }
        }
        #endregion properties

        #region methods
        /// <summary>
        /// Creates a SerializerObject for serializing the current object.
        /// </summary>
        /// <returns>The serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSValveType();
        }

        /// <summary>
        /// Copies the current object from the source.
        /// </summary>
        /// <param name="src">The source (a FlexCubeStatusSSValveType).</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Base state is copied first. The cast then requires src to be this exact type and
            // throws InvalidCastException otherwise. Values go through the setters, so listeners
            // see each changed field.
            base.OnCopyFrom(src);
            FlexCubeStatusSSValveType srcStatus = (FlexCubeStatusSSValveType)src;
            this.Position = srcStatus.Position;
            this.Channel1UserName = srcStatus.Channel1UserName;
            this.Channel2UserName = srcStatus.Channel2UserName;
        }

        /// <summary>
        /// Called when [copy from serializer].
        /// </summary>
        /// <param name="serObj">The serialize obj.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSValveType serializerObj =
                (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSValveType)serObj;

            // Position is taken from the serializer in both modes. Only the names depend on
            // ContainsInfrastructureData.
            this.Position = BusinessObject.FromSerInt(serializerObj.Position);

            // In infrastructure status, a name is overwritten only when the serialized text is
            // non-empty. A null or empty serialized name leaves the current name unchanged.
            if (ContainsInfrastructureData)
            {
                if (!String.IsNullOrEmpty(serializerObj.Channel1UserName))
                {
                    this.Channel1UserName = BusinessObject.FromSerString(serializerObj.Channel1UserName);
                }
                if (!String.IsNullOrEmpty(serializerObj.Channel2UserName))
                {
                    this.Channel2UserName = BusinessObject.FromSerString(serializerObj.Channel2UserName);
                }
            }
            else
            {
                // Outside infrastructure status, the helper gets the serialized name, the default
                // part's name and a flag. The flag is true only when the serialized name is
                // non-empty, the same test Channel1UserNameSpecified applies to the stored value.
                this.Channel1UserName = BusinessObject.FromSerString(
                    serializerObj.Channel1UserName,
                    this.Default.Channel1UserName,
                    !String.IsNullOrEmpty(serializerObj.Channel1UserName));

                this.Channel2UserName = BusinessObject.FromSerString(
                    serializerObj.Channel2UserName,
                    this.Default.Channel2UserName,
                    !String.IsNullOrEmpty(serializerObj.Channel2UserName));
            }            
        }


        
        /// <summary>
        /// Called when [copy to serializer].
        /// </summary>
        /// <param name="serObj">The serialize obj.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSValveType serializerObj =
                (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSValveType)serObj;

            // Position is written directly, with no presence flag, so it is always emitted.
            serializerObj.Position = this.Position;

            // Each name is handed to the helper together with its Specified flag. An empty or null
            // name is therefore flagged as not present.
            serializerObj.Channel1UserName = BusinessObject.ToSerString(this.Channel1UserName, Channel1UserNameSpecified);
            serializerObj.Channel2UserName = BusinessObject.ToSerString(this.Channel2UserName, Channel2UserNameSpecified); 
            
        }

        #endregion methods

        #region attributes
        /// <summary>
        /// Provides access to the instance of the default.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new FlexCubeStatusSSValveType Default
        {
            get
            {
                // Hides the base property and casts base.Default to this type, so callers can
                // reach typed fields such as Channel1UserName.
                return (FlexCubeStatusSSValveType)base.Default;
            }
        }
        #endregion attributes
    }

    /// <summary>
    /// Groups a lock state with solvent selection valves A and B. All three are nested parts that
    /// share the same root status object.
    /// </summary>
    public sealed class FlexCubeStatusSSVType : StatusPart, IFlexCubeStatusSSVType
    {
        #region fields
        /// <summary>
        /// Held once for the whole group rather than per valve. It is exposed both directly and
        /// through IFlexCubeStatusPart.
        /// </summary>
        private FlexCubeStatusLockStateType m_lockStateField;
        private FlexCubeStatusSSValveType m_sSVAField;
        private FlexCubeStatusSSValveType m_sSVBField;
        #endregion fields

        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexCubeStatusSSVType"/> class.
        /// </summary>
        public FlexCubeStatusSSVType(FlexCubeStatus root)
            : base(root)
        {
            // Creates the three parts against the same root, then registers them with the base.
            // Registration order is lock state, A, B.
            m_lockStateField = new FlexCubeStatusLockStateType(root);
            m_sSVAField = new FlexCubeStatusSSValveType(root);
            m_sSVBField = new FlexCubeStatusSSValveType(root);
            this.RegisterNestedObject(m_lockStateField);
            this.RegisterNestedObject(m_sSVAField);
            this.RegisterNestedObject(m_sSVBField);
        }

        public FlexCubeStatusSSVType(FlexCubeStatus root, FlexCubeStatusSSVType defaultData)
            : base(root, defaultData)
        {
            // Each nested part gets the matching part of defaultData, or null when there is no
            // default tree, so the default structure mirrors this one.
            m_lockStateField = new FlexCubeStatusLockStateType(root, defaultData != null ? defaultData.LockState : null);
            m_sSVAField = new FlexCubeStatusSSValveType(root, defaultData != null ? defaultData.SSVA : null);
            m_sSVBField = new FlexCubeStatusSSValveType(root, defaultData != null ? defaultData.SSVB : null);
            this.RegisterNestedObject(m_lockStateField);
            this.RegisterNestedObject(m_sSVAField);
            this.RegisterNestedObject(m_sSVBField);
        }
        #endregion constructors

        #region properties
        /// <summary>
        /// Provides access to the (shared) lock state.
        /// </summary>
        public FlexCubeStatusLockStateType LockState
        {
            get
            {
                return m_lockStateField;
            }
            set
            {
                // Compares references, so assigning a different instance notifies even if its
                // contents are equal.
                if (m_lockStateField != value)
                {
                    m_lockStateField = value;
                    this.OnPropertyChanged("LockState");
                }
            }
        }
        /// <summary>
        /// Explicit implementation that exposes the same lock-state object read-only through the
        /// IFlexCubeStatusPart interface.
        /// </summary>
        IFlexCubeStatusLockStateType IFlexCubeStatusPart.LockState
        {
            get
            {
                return LockState;
            }
        }

        /// <summary>
        /// Provides access to the FlexCubeStatusSSValveType of the SSV A.
        /// </summary>
        public FlexCubeStatusSSValveType SSVA
        {
            get
            {
                return m_sSVAField;
            }
            set
            {
                if (m_sSVAField != value)
                {
                    m_sSVAField = value;
                    this.OnPropertyChanged("SSVA");
                }
            }
        }
        /// <summary>
        /// Read-only interface view returning the same instance as the public SSVA property.
        /// </summary>
        IFlexCubeStatusSSValveType IFlexCubeStatusSSVType.SSVA
        {
            get
            {
                return m_sSVAField;
            }
        }

        /// <summary>
        /// Provides access to the FlexCubeStatusSSValveType of the SSV B.
        /// </summary>
        public FlexCubeStatusSSValveType SSVB
        {
            get
            {
                return m_sSVBField;
            }
            set
            {
                if (m_sSVBField != value)
                {
                    m_sSVBField = value;
                    this.OnPropertyChanged("SSVB");
                }
            }
        }
        IFlexCubeStatusSSValveType IFlexCubeStatusSSVType.SSVB
        {
            get
            {
                return m_sSVBField;
            }
        }
        #endregion properties

        #region methods
        /// <summary>
        /// Creates a SerializerObject for serializing the current object.
        /// </summary>
        /// <returns>The serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSVType();
        }

        /// <summary>
        /// Copies the current object from the source.
        /// </summary>
        /// <param name="src">The source (a FlexCubeStatusSSVType).</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            FlexCubeStatusSSVType srcStatus = (FlexCubeStatusSSVType)src;
            // Copies into the existing nested objects instead of replacing references. The
            // instances registered in the constructor therefore stay the ones this object holds.
            this.LockState.CopyFrom(srcStatus.LockState);
            this.SSVA.CopyFrom(srcStatus.SSVA);
            this.SSVB.CopyFrom(srcStatus.SSVB);
        }

        /// <summary>
        /// Called when [copy from serializer].
        /// </summary>
        /// <param name="serObj">The serialize obj.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSVType serializerObj =
                (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSVType)serObj;
            
            // Each nested part is filled from its matching serializer member. Unlike the root,
            // this group does no presence or infrastructure check here.
            BusinessObject.FromSerObject(this.LockState, serializerObj.LockState);
            BusinessObject.FromSerObject(this.SSVA, serializerObj.SSVA);
            BusinessObject.FromSerObject(this.SSVB, serializerObj.SSVB);
        }


        /// <summary>
        /// Called when [copy to serializer].
        /// </summary>
        /// <param name="serObj">The serialize obj.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSVType serializerObj =
                (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSVType)serObj;

            // Each nested part is converted into its own serializer type through the generic
            // helper. No presence flag is passed.
            serializerObj.LockState = BusinessObject.ToSerObject<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateType>(this.LockState);
            serializerObj.SSVA = BusinessObject.ToSerObject<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSValveType>(this.SSVA);
            serializerObj.SSVB = BusinessObject.ToSerObject<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSValveType>(this.SSVB);
        }
        #endregion methods
    }

    #endregion inner classes

    /// <summary>
    /// Provides access to the FlexCube module status information fields.
    /// </summary>
    public sealed class FlexCubeStatus : LCStatusBaseType, IFlexCubeStatus
    {
        #region fields
        /// <summary>
        /// Nested parts created in the constructors; the matching Specified properties decide
        /// whether each is read or written.
        /// </summary>
        private FlexCubeStatusSSVType m_sSVField;
        private FlexCubeStatusValveType m_valveLeftField;
        private FlexCubeStatusValveType m_valveRightField;
        private FlexCubeStatusPumpType m_pumpField;

        /// <summary>
        /// Record whether the last serialized status carried a left or right valve. OnCopyFrom
        /// carries them over to copies.
        /// </summary>
        private bool m_valveLeftValid;
        private bool m_valveRightValid;
        #endregion fields

        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexCubeStatus"/> class.
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        public FlexCubeStatus(FlexCubeConfig configuration)
            : base(configuration)
        {
            // The root passes itself as root to every part, then registers them in the order SSV,
            // left valve, right valve, pump.
            m_sSVField = new FlexCubeStatusSSVType(this);
            m_valveLeftField = new FlexCubeStatusValveType(this);
            m_valveRightField = new FlexCubeStatusValveType(this);
            m_pumpField = new FlexCubeStatusPumpType(this);
            this.RegisterNestedObject(m_sSVField);
            this.RegisterNestedObject(m_valveLeftField);
            this.RegisterNestedObject(m_valveRightField);
            this.RegisterNestedObject(m_pumpField);
        }

        public FlexCubeStatus(FlexCubeConfig configuration, FlexCubeStatus defaultData) 
            : base(configuration, defaultData)
        {
            // Each part is paired with the corresponding part of defaultData, or with null when no
            // default status is given.
            m_sSVField = new FlexCubeStatusSSVType(this, defaultData != null ? defaultData.SSV : null);
            m_valveLeftField = new FlexCubeStatusValveType(this, defaultData != null ? defaultData.ValveLeft : null);
            m_valveRightField = new FlexCubeStatusValveType(this, defaultData != null ? defaultData.ValveRight : null);
            m_pumpField = new FlexCubeStatusPumpType(this, defaultData != null ? defaultData.Pump : null);
            this.RegisterNestedObject(m_sSVField);
            this.RegisterNestedObject(m_valveLeftField);
            this.RegisterNestedObject(m_valveRightField);
            this.RegisterNestedObject(m_pumpField);
        }
        #endregion constructors

        #region IFlexCubeStatus members
        /// <summary>
        /// Not stored; it follows the configuration's IsSolventSelectionValveInstalled each time it
        /// is read.
        /// </summary>
        public bool SSVSpecified
        {
            get
            {
                return this.Configuration.IsSolventSelectionValveInstalled;
            }
        }
        public FlexCubeStatusSSVType SSV
        {
            get
            {
                return m_sSVField;
            }
            set
            {
                if (m_sSVField != value)
                {
                    m_sSVField = value;
                    this.OnPropertyChanged("SSV");
                }
            }
        }
        IFlexCubeStatusSSVType IFlexCubeStatus.SSV
        {
            get
            {
                return m_sSVField;
            }
        }

        /// <summary>
        /// Taken from the configuration's ValveHeadLeftSpecified. The write path uses this flag,
        /// but the non-infrastructure read path uses m_valveLeftValid instead.
        /// </summary>
        public bool ValveLeftSpecified
        {
            get
            {
                return this.Configuration.ValveHeadLeftSpecified;
            }
        }
        public FlexCubeStatusValveType ValveLeft
        {
            get
            {
                return m_valveLeftField;
            }
            set 
            {
                if (m_valveLeftField != value)
                {
                    m_valveLeftField = value;
                    this.OnPropertyChanged("ValveLeft");
                }
            }
        }
        IFlexCubeStatusValveType IFlexCubeStatus.ValveLeft
        {
            get
            {
                return m_valveLeftField;
            }
        }

        /// <summary>
        /// Configuration counterpart for the right valve; reads outside infrastructure status use
        /// m_valveRightValid instead.
        /// </summary>
        public bool ValveRightSpecified
        {
            get
            {
                return this.Configuration.ValveHeadRightSpecified;
            }
        }
        public FlexCubeStatusValveType ValveRight
        {
            get
            {
                return m_valveRightField;
            }
            set 
            {
                if (m_valveRightField != value)
                {
                    m_valveRightField = value;
                    this.OnPropertyChanged("ValveRight");
                }
            }
        }

        IFlexCubeStatusValveType IFlexCubeStatus.ValveRight
        {
            get
            {
                return m_valveRightField;
            }
        }

        /// <summary>
        /// Follows the configuration's IsPumpInstalled; used for both reading and writing the pump
        /// part.
        /// </summary>
        public bool PumpSpecified
        {
            get
            {
                return this.Configuration.IsPumpInstalled;
            }
        }
        /// <summary>
        /// Provides access to the FlexCubeStatusPumpType.
        /// </summary>
        public FlexCubeStatusPumpType Pump
        {
            get
            {
                return m_pumpField;
            }
            set
            {
                if (m_pumpField != value)
                {
                    m_pumpField = value;
                    this.OnPropertyChanged("Pump");
                }
            }
        }
        IFlexCubeStatusPumpType IFlexCubeStatus.Pump
        {
            get
            {
                return m_pumpField;
            }
        }
        #endregion IFlexCubeStatus members

        #region methods
        /// <summary>
        /// Initializes the position descriptions of the valve status from the valve derived type configuration.
        /// </summary>
        /// <param name="valveStatus">The valve status.</param>
        /// <param name="valveConfig">The valve config.</param>
        public void InitializeValvePositionDescriptions(FlexCubeStatusValveType valveStatus,
            FlexCubeValveInstalledType valveConfig)
        {
            // Guard runs before Clear, so non-infrastructure status keeps its description list
            // untouched when the exception is thrown.
            if (!ContainsInfrastructureData)
            {
                throw new InvalidOperationException("InitializePositionDescriptions only supported on infrastructure status");
            }

            // The list is rebuilt from scratch on each call, so calling twice gives NumPositions
            // entries, not double.
            valveStatus.PositionDescription.Clear();

            // Valve-type detail whose DefaultPositionDescription supplies the text. It is expected
            // to hold at least NumPositions entries.
            ILCValveDescriptionBaseType valveTypeDetail = valveConfig.GetValveType();

            for (int i = 0; i < valveConfig.NumPositions; i++)
            {
                // Index is the list's current count, so entries are numbered in order. For
                // example, NumPositions 3 gives indices 0, 1, 2 with
                // DefaultPositionDescription[0], [1] and [2].
                FlexCubeStatusPositionDescriptionType posDescr = new FlexCubeStatusPositionDescriptionType(
                    this, valveStatus.PositionDescription.Count);
                posDescr.Description = valveTypeDetail.DefaultPositionDescription[i];
                valveStatus.PositionDescription.Add(posDescr);
            }

        }

        /// <summary>
        /// Creates a SerializerObject for serializing the current object.
        /// </summary>
        /// <returns>The serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatus();
        }

        /// <summary>
        /// Copies the current object from the source.
        /// </summary>
        /// <param name="src">The source (a FlexCubeStatus).</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            FlexCubeStatus srcStatus = (FlexCubeStatus)src;

            // Private fields of the source are read directly, since they belong to the same class.
            m_valveLeftValid = srcStatus.m_valveLeftValid;
            m_valveRightValid = srcStatus.m_valveRightValid;

            // Parts are copied into the existing instances in the order SSV, pump, left valve,
            // right valve.
            this.SSV.CopyFrom(srcStatus.SSV);
            this.Pump.CopyFrom(srcStatus.Pump);
            this.ValveLeft.CopyFrom(srcStatus.ValveLeft);
            this.ValveRight.CopyFrom(srcStatus.ValveRight);
        }

        /// <summary>
        /// Called when [copy from serializer].
        /// </summary>
        /// <param name="serObj">The serialize obj.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatus serializerObj =
                (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatus)serObj;

            // Presence is recorded before branching, from whether each valve object exists in the
            // serialized data. A null ValveLeft gives m_valveLeftValid false.
            m_valveLeftValid = serializerObj.ValveLeft != null;
            m_valveRightValid = serializerObj.ValveRight != null;

            // In infrastructure status, each part is read only when the configuration reports it
            // installed. A configured part whose serialized member is absent is still passed to
            // the helper.
            if (this.ContainsInfrastructureData)
            {
                if (PumpSpecified)
                {
                    BusinessObject.FromSerObject(this.Pump, serializerObj.Pump);
                }
                if (SSVSpecified)
                {
                    BusinessObject.FromSerObject(this.SSV, serializerObj.SSV);
                }
                if (ValveLeftSpecified)
                {
                    BusinessObject.FromSerObject(this.ValveLeft, serializerObj.ValveLeft);
                }
                if (ValveRightSpecified)
                {
                    BusinessObject.FromSerObject(this.ValveRight, serializerObj.ValveRight);
                }
            }
            else
            {
                // Outside infrastructure status, all four parts are read against their defaults.
                // Pump and SSV are flagged by configuration, the valves by presence in the data.
                // For example, a configured left valve missing from the data is passed with false.
                BusinessObject.FromSerObject(Pump, serializerObj.Pump, this.Default.Pump, PumpSpecified);
                BusinessObject.FromSerObject(ValveLeft, serializerObj.ValveLeft, this.Default.ValveLeft, m_valveLeftValid);
                BusinessObject.FromSerObject(ValveRight, serializerObj.ValveRight, this.Default.ValveRight, m_valveRightValid);
                BusinessObject.FromSerObject(SSV, serializerObj.SSV, this.Default.SSV, SSVSpecified);
            }
        }

        /// <summary>
        /// Called when [copy to serializer].
        /// </summary>
        /// <param name="serObj">The serialize obj.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatus serializerObj =
                (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatus)serObj;

            // Writing uses configuration flags for all four parts, including the valves, unlike
            // the non-infrastructure read path.
            serializerObj.Pump = BusinessObject.ToSerObject<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusPumpType>(this.Pump, PumpSpecified);
            serializerObj.SSV = BusinessObject.ToSerObject<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusSSVType>(this.SSV, SSVSpecified);
            serializerObj.ValveLeft = BusinessObject.ToSerObject<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusValveType>(this.ValveLeft, ValveLeftSpecified);
            serializerObj.ValveRight = BusinessObject.ToSerObject<Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusValveType>(this.ValveRight, ValveRightSpecified);
        }

        #endregion methods

        #region attributes
        /// <summary>
        /// Provides access to the instance of the default.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]        
        public new FlexCubeStatus Default
        {
            get
            {
                // Typed view of the base default, used by the non-infrastructure read path for
                // each part's defaults.
                return (FlexCubeStatus)base.Default;
            }
        }

        /// <summary>
        /// Provides access to the instance of the configuration.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]        
        public new FlexCubeConfig Configuration
        {
            get
            {
                // Casts the base configuration so the installed and specified flags on
                // FlexCubeConfig are reachable.
                return (FlexCubeConfig)base.Configuration;                
            }
        }
        #endregion attributes

    }

    /// <summary>
    /// Provides access to the lock state information.
    /// </summary>
    public sealed class FlexCubeStatusLockStateType : StatusPart, IFlexCubeStatusLockStateType
    {
        #region fields
        /// <summary>
        /// Both constructors start this as Unlocked, whatever the default data holds.
        /// </summary>
        private FlexCubeStatusLockStateEnum m_stateField;
        private string m_lockingDeviceNameField;
        #endregion fields

        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexCubeStatusLockStateType"/> class.
        /// </summary>
        public FlexCubeStatusLockStateType(FlexCubeStatus root)
            : base(root)
        {
            // Explicit Unlocked start, so LockStateDisplayValue has a mapped value before any copy
            // runs.
            m_stateField = FlexCubeStatusLockStateEnum.Unlocked;
        }

        public FlexCubeStatusLockStateType(FlexCubeStatus root, FlexCubeStatusLockStateType defaultData)
            : base(root, defaultData)
        {
            m_stateField = FlexCubeStatusLockStateEnum.Unlocked;
        }
        #endregion constructors

        #region properties
        /// <summary>
        /// Provides access to the device name that locks the top
        /// </summary>
        public string LockingDeviceName
        {
            get
            {
                return m_lockingDeviceNameField;
            }
            set
            {
                if (m_lockingDeviceNameField != value)
                {
                    m_lockingDeviceNameField = value;
                    this.OnPropertyChanged("LockingDeviceName");
                }
            }
        }

        /// <summary>
        /// Provides access to the lock state.
        /// </summary>
        public FlexCubeStatusLockStateEnum LockState
        {
            get
            {
                return m_stateField;
            }
            set
            {
                if (m_stateField != value)
                {
                    m_stateField = value;
                    // LockStateDisplayValue is derived from this field, so its change is announced
                    // here too.
                    this.OnPropertyChanged("LockState");
                    this.OnPropertyChanged("LockStateDisplayValue");
                }
            }
        }

        /// <summary>
        /// The lock state for display purpose
        /// </summary>
        public string LockStateDisplayValue
        {
            get 
            {
                // Maps the two known states to localized resource strings. Any other enum value
                // throws ArgumentOutOfRangeException.
                switch (this.LockState)
                {
                    case FlexCubeStatusLockStateEnum.Locked:
                        return Agilent.LCDrivers.FlexCube.BusinessObjects.Resources.FlexCubeStatusResources.String_LockState_Locked;
                    case FlexCubeStatusLockStateEnum.Unlocked:
                        return Agilent.LCDrivers.FlexCube.BusinessObjects.Resources.FlexCubeStatusResources.String_LockState_Unlocked;
                    default:
                        throw new ArgumentOutOfRangeException(string.Format("unknown enum {0}", this.LockState));
                }
            }
        }
        #endregion properties

        #region methods
        /// <summary>
        /// Creates a SerializerObject for serializing the current object.
        /// </summary>
        /// <returns>The serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateType();
        }

        /// <summary>
        /// Copies the current object from the source.
        /// </summary>
        /// <param name="src">The source (a FlexCubeStatusLockStateType).</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            FlexCubeStatusLockStateType otherObject = (FlexCubeStatusLockStateType)src;

            // Lock state is set first, so its two notifications fire before the device name
            // changes.
            this.LockState = otherObject.LockState;
            this.LockingDeviceName = otherObject.LockingDeviceName;
        }

        /// <summary>
        /// Called when [copy from serializer].
        /// </summary>
        /// <param name="serObj">The serialize obj.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateType serializerObj =
                (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateType)serObj;

            // Helper.MapEnum converts the serializer enum to the business enum. The matching
            // overload on write converts the other way.
            this.LockState = Helper.MapEnum(serializerObj.LockState);
            // The device name is read with the single-argument helper in every mode, with no
            // default or presence flag.
            this.LockingDeviceName = BusinessObject.FromSerString(serializerObj.LockingDeviceName);
        }


        /// <summary>
        /// Called when [copy to serializer].
        /// </summary>
        /// <param name="serObj">The serialize obj.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateType serializerObj =
                (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeStatusLockStateType)serObj;

            // Reverse mapping of the lock state. The name is written without a presence flag,
            // unlike the channel names.
            serializerObj.LockState = Helper.MapEnum(this.LockState);
            serializerObj.LockingDeviceName = BusinessObject.ToSerString(this.LockingDeviceName);
        }
        #endregion methods
    }
}
