/*
 * Holds the FlexCube module configuration: which pump, solvent selection valve, left and right
 * valves and valve pods are installed, plus one nested valve-head object per side. Each boolean
 * setter raises OnPropertyChanged only when its value changes. The valve and pod setters keep a
 * derived rule: a side's head counts as specified only while both its valve and its pod are
 * installed, and removing a valve also clears its pod. The copy methods move this state between
 * instances and to and from the generated Serializer.FlexCubeConfig. Instances are built only
 * through the nested configuration capability.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.ConfigPart;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    public sealed class FlexCubeConfig : LCConfigBaseType, IFlexCubeConfiguration
    {
        /// <summary>
        /// Backing fields for the public flags; all start false until a copy or setter changes
        /// them.
        /// </summary>
        private bool m_isPumpInstalledField;
        private bool m_isSolventSelectionValveInstalledField;
        private bool m_isLeftValveInstalledField;
        private bool m_isRightValveInstalledField;

        /// <summary>
        /// Derived flags, recomputed by UpdateLeftValvePodSpecified and
        /// UpdateRightValvePodSpecified whenever a valve or pod flag changes; they are also written
        /// to the serializer together with the heads.
        /// </summary>
        private bool m_isLeftValveHeadSpecifiedField;
        private bool m_isRightValveHeadSpecifiedField;

        /// <summary>
        /// Record whether the last deserialized object carried a valve head for that side; they are
        /// set directly, so no change event is raised.
        /// </summary>
        private bool m_isLeftValveHeadValidField;
        private bool m_isRightValveHeadValidField;

        private bool m_isLeftValvePodInstalled;
        private bool m_isRightValvePodInstalled;

        /// <summary>
        /// Nested valve-head objects, created once in the constructor and registered with the base
        /// object.
        /// </summary>
        private FlexCubeValveInstalledType m_valveHeadLeftField;
        private FlexCubeValveInstalledType m_valveHeadRightField;

        /// <summary>
        /// Entry point used by FlexCubeConfigBO to get the capability whose CreateConfig builds
        /// instances of this class.
        /// </summary>
        internal static IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
        {
            return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
        }

        /// <summary>
        /// The internal constructor is called from MyConfigurationCapability.CreateConfig, which
        /// casts the general capability and default types to the FlexCube ones.
        /// </summary>
        internal FlexCubeConfig(IConfigurationCapability configCapability, bool isInfrastructure, FlexCubeDeviceCapabilityType deviceCapability, FlexCubeConfig defaultData)
            : base(configCapability, isInfrastructure, deviceCapability, defaultData)
        {
            // Each head gets the root configuration and the matching head of the default data, or
            // null when there is no default.
            m_valveHeadLeftField = new FlexCubeValveInstalledType(isInfrastructure, Root, defaultData != null ? defaultData.ValveHeadLeft : null);
            m_valveHeadRightField = new FlexCubeValveInstalledType(isInfrastructure, Root, defaultData != null ? defaultData.ValveHeadRight : null);

            RegisterNestedObject(m_valveHeadLeftField);
            RegisterNestedObject(m_valveHeadRightField);

            // Derives the Specified flags from whatever flag values exist once the base
            // constructor has run.
            UpdateLeftValvePodSpecified();
            UpdateRightValvePodSpecified();
        }

        /// <summary>
        /// Gets or sets the 'IsPumpInstalled' value.
        /// </summary>
        /// <value> Returns the 'True' if IsPumpInstalled is installed.</value>		
        public bool IsPumpInstalled
        {
            get { return m_isPumpInstalledField; }
            set
            {
                // Skipping equal values keeps the change event from firing on no-op assignments,
                // as in every setter of this class.
                if (m_isPumpInstalledField != value)
                {
                    m_isPumpInstalledField = value;
                    OnPropertyChanged("IsPumpInstalled");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsSolventSelectionValveInstalled' value.
        /// </summary>
        /// <value> Returns the 'True' if IsSolventSelectionValveInstalled is installed.</value>		
        public bool IsSolventSelectionValveInstalled
        {
            get { return m_isSolventSelectionValveInstalledField; }
            set
            {
                if (m_isSolventSelectionValveInstalledField != value)
                {
                    m_isSolventSelectionValveInstalledField = value;
                    OnPropertyChanged("IsSolventSelectionValveInstalled");
                }
            }
        }

         /// <summary>
        /// Gets or sets the 'IsLeftValveInstalled' value.
        /// </summary>
        /// <value> Returns the 'True' if IsLeftValveInstalled is installed.</value>		
        public bool IsLeftValveInstalled
        {
            get { return m_isLeftValveInstalledField; }
            set
            {
                if (m_isLeftValveInstalledField != value)
                {
                    m_isLeftValveInstalledField = value;
                    OnPropertyChanged("IsLeftValveInstalled");
                    // Sets off the derived updates. Setting this to false with the pod installed
                    // sets IsLeftValvePodInstalled to false; that setter runs the update again,
                    // which finds nothing left to change. ValveHeadLeftSpecified ends up false.
                    UpdateLeftValvePodSpecified( );
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsRightValveInstalled' value.
        /// </summary>
        /// <value> Returns the 'True' if IsRightValveInstalled is installed.</value>		
        public bool IsRightValveInstalled
        {
            get { return m_isRightValveInstalledField; }
            set
            {
                if (m_isRightValveInstalledField != value)
                {
                    m_isRightValveInstalledField = value;
                    OnPropertyChanged("IsRightValveInstalled");
                    UpdateRightValvePodSpecified( );
                }
            }
        }

        public bool IsLeftValvePodInstalled
        {
            get
            {
                return m_isLeftValvePodInstalled;
            }
            set
            {
                if (m_isLeftValvePodInstalled != value)
                {
                    m_isLeftValvePodInstalled = value;
                    OnPropertyChanged("IsLeftValvePodInstalled");
                    // A pod cannot stay installed without its valve. Setting this to true while
                    // IsLeftValveInstalled is false stores true, raises the event, and the update
                    // then puts it back to false with a second event.
                    UpdateLeftValvePodSpecified( );
                }
            }
        }

        public bool IsRightValvePodInstalled
        {
            get
            {
                return m_isRightValvePodInstalled;
            }
            set
            {
                if (m_isRightValvePodInstalled != value)
                {
                    m_isRightValvePodInstalled = value;
                    OnPropertyChanged("IsRightValvePodInstalled");
                    UpdateRightValvePodSpecified( );
                }
            }
        }

        /// <summary>
        /// Has a public setter, but any later change of the valve or pod flags for that side
        /// overwrites it with pod &amp;&amp; valve.
        /// </summary>
        public bool ValveHeadLeftSpecified
        {
            get { return m_isLeftValveHeadSpecifiedField; }
            set
            {
                if (m_isLeftValveHeadSpecifiedField != value)
                {
                    m_isLeftValveHeadSpecifiedField = value;
                    OnPropertyChanged("ValveHeadLeftSpecified");
                }
            }
        }

        public bool ValveHeadRightSpecified
        {
            get { return m_isRightValveHeadSpecifiedField; }
            set
            {
                if (m_isRightValveHeadSpecifiedField != value)
                {
                    m_isRightValveHeadSpecifiedField = value;
                    OnPropertyChanged("ValveHeadRightSpecified");
                }
            }
        }

        public FlexCubeValveInstalledType ValveHeadLeft
        {
            get { return m_valveHeadLeftField; }
            set
            {
                // Only the same instance is ignored; a different instance with equal content still
                // replaces the field and raises the event.
                if (!ReferenceEquals(m_valveHeadLeftField, value))
                {
                    m_valveHeadLeftField = value;
                    OnPropertyChanged("ValveHeadLeft");
                }
            }
        }

        /// <summary>
        /// Exposes the left head through IFlexCubeConfiguration under the name ValveLeft;
        /// ValveRight below does the same for the right head.
        /// </summary>
        IFlexCubeValveInstalled IFlexCubeConfiguration.ValveLeft
        {
            get { return ValveHeadLeft; }
        }

        public FlexCubeValveInstalledType ValveHeadRight
        {
            get { return m_valveHeadRightField; }
            set
            {
                if (!ReferenceEquals(m_valveHeadRightField, value))
                {
                    m_valveHeadRightField = value;
                    OnPropertyChanged("ValveHeadRight");
                }
            }
        }

        IFlexCubeValveInstalled IFlexCubeConfiguration.ValveRight
        {
            get { return ValveHeadRight; }
        }

        /// <summary>
        /// Returns false without consulting the head when the left head is not specified; otherwise
        /// the answer comes from the head's HasAtLeastNumPositions.
        /// </summary>
        public bool ValveLeftHasAtLeastNumOfPositions(int numOfPos)
        {
            return ValveHeadLeftSpecified && ValveHeadLeft.HasAtLeastNumPositions(numOfPos);
        }

        public bool ValveRightHasAtLeastNumOfPositions(int numOfPos)
        {
            return ValveHeadRightSpecified && ValveHeadRight.HasAtLeastNumPositions(numOfPos);            
        }

        /// <summary>
        /// The pod is corrected first so that the Specified flag is computed from the final pod
        /// value.
        /// </summary>
        private void UpdateLeftValvePodSpecified( )
        {
            UpdateLeftValvePodInstalled( );
            ValveHeadLeftSpecified = IsLeftValvePodInstalled && IsLeftValveInstalled;            
        }

        private void UpdateRightValvePodSpecified( )
        {
            UpdateRightValvePodInstalled();
            ValveHeadRightSpecified = IsRightValvePodInstalled && IsRightValveInstalled;
        }

        private void UpdateLeftValvePodInstalled( )
        {
            if (!IsLeftValveInstalled)
            {
                IsLeftValvePodInstalled = false;
            }
        }

        private void UpdateRightValvePodInstalled( )
        {
            if (!IsRightValveInstalled)
            {
                IsRightValvePodInstalled = false;
            }
        }

        /// <summary>
        ///  Copies the underlying data of the BO from another same typed object.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException if src is not a FlexCubeConfig.
            FlexCubeConfig otherFlexCubeConfig = (FlexCubeConfig)src;

            this.IsPumpInstalled = otherFlexCubeConfig.IsPumpInstalled;
            this.IsSolventSelectionValveInstalled = otherFlexCubeConfig.IsSolventSelectionValveInstalled;
            // The valve flags are assigned before the pod flags. If a pod were copied as true
            // while this instance's valve was still false, the pod setter would reset it to false.
            this.IsLeftValveInstalled = otherFlexCubeConfig.IsLeftValveInstalled;
            this.IsRightValveInstalled = otherFlexCubeConfig.IsRightValveInstalled;
            this.IsLeftValvePodInstalled = otherFlexCubeConfig.IsLeftValvePodInstalled;
            this.IsRightValvePodInstalled = otherFlexCubeConfig.IsRightValvePodInstalled;
            // Copied straight into the fields, so these flags raise no change events.
            this.m_isLeftValveHeadValidField = otherFlexCubeConfig.m_isLeftValveHeadValidField;
            this.m_isRightValveHeadValidField = otherFlexCubeConfig.m_isRightValveHeadValidField;

            // The heads are copied in place, so the nested instances registered in the constructor
            // stay the same objects.
            this.ValveHeadLeft.CopyFrom(otherFlexCubeConfig.ValveHeadLeft);
            this.ValveHeadRight.CopyFrom(otherFlexCubeConfig.ValveHeadRight);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.FlexCubeConfig flexCubeConfig = (Serializer.FlexCubeConfig)serObj;
            this.IsPumpInstalled = FromSerBool(flexCubeConfig.IsPumpInstalled);
            this.IsSolventSelectionValveInstalled = FromSerBool(flexCubeConfig.IsSolventSelectionValveInstalled);
            // As in OnCopyFrom, the valve flags come before the pod flags so that an installed pod
            // in the source is not cleared on the way in.
            this.IsLeftValveInstalled = FromSerBool(flexCubeConfig.IsLeftValveInstalled);
            this.IsRightValveInstalled = FromSerBool(flexCubeConfig.IsRightValveInstalled);
            this.IsLeftValvePodInstalled = FromSerBool(flexCubeConfig.IsLeftValvePodInstalled);
            this.IsRightValvePodInstalled = FromSerBool(flexCubeConfig.IsRightValvePodInstalled);
            this.m_isLeftValveHeadValidField = flexCubeConfig.ValveHeadLeft != null;
            this.m_isRightValveHeadValidField = flexCubeConfig.ValveHeadRight != null;

            // When the serialized object has no head for a side, that side's ValveHeadLeft or
            // ValveHeadRight keeps its current content.
            if (m_isLeftValveHeadValidField)
            {
                FromSerObject(ValveHeadLeft, flexCubeConfig.ValveHeadLeft);
            }

            if (m_isRightValveHeadValidField)
            {
                FromSerObject(ValveHeadRight, flexCubeConfig.ValveHeadRight);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {	
            base.OnCopyToSerializer(serObj);
            Serializer.FlexCubeConfig flexCubeConfig = (Serializer.FlexCubeConfig)serObj;
			flexCubeConfig.IsPumpInstalled = this.IsPumpInstalled;
			flexCubeConfig.IsSolventSelectionValveInstalled = this.IsSolventSelectionValveInstalled;
			flexCubeConfig.IsLeftValveInstalled = this.IsLeftValveInstalled;
			flexCubeConfig.IsRightValveInstalled = this.IsRightValveInstalled;
			flexCubeConfig.IsLeftValvePodInstalled = this.IsLeftValvePodInstalled;
            flexCubeConfig.IsRightValvePodInstalled = this.IsRightValvePodInstalled;
            // Each head goes out together with its derived Specified flag, which reflects whether
            // both the valve and the pod on that side are installed.
            flexCubeConfig.ValveHeadLeft = ToSerObject<Serializer.FlexCubeValveInstalledType>(ValveHeadLeft, ValveHeadLeftSpecified);
            flexCubeConfig.ValveHeadRight = ToSerObject<Serializer.FlexCubeValveInstalledType>(ValveHeadRight, ValveHeadRightSpecified);
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.FlexCubeConfig();
        }

		[IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new FlexCubeDeviceCapabilityType DeviceCapability
        {
            get
            {
                // Hides the base property with a typed view; the cast throws if the base holds
                // another capability type. Default and Root below follow the same pattern.
                return (FlexCubeDeviceCapabilityType)base.DeviceCapability;
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
		public new FlexCubeConfig Default
        {
			get
			{
                return (FlexCubeConfig)base.Default;
			}
		}

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new FlexCubeConfig Root
        {
            get
            {
                return (FlexCubeConfig)base.Root;
            }
        }

        /// <summary>
        /// Builds one entry per half step from 0.5 to 4.0, eight in total (0.5, 1.0, … 4.0). Each
        /// label comes from the String_Flow_Increment format with the number as its argument.
        /// Because 0.5 is exact in binary, repeated addition reaches 4.0 exactly, and the loop
        /// includes it.
        /// </summary>
        public static List<EnumerationValue> GetFlowIncrementStringList()
        {
            List<EnumerationValue> items = new List<EnumerationValue>();
            for (double toValue = 0.5; toValue <= 4.0; toValue = toValue + 0.5)
            {
                items.Add(new EnumerationValue(String.Format(FlexCubeConfigResources.String_Flow_Increment, toValue), toValue));
            }
            return items;
        }

        private class MyConfigurationCapability : ConfigurationCapabilityBase
        {
            public MyConfigurationCapability(IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
                : base(serviceprovider, service, boAccess, moduleType)
            {
            }

            /// <summary>
            /// The casts require the base to pass FlexCube device capabilities and FlexCube default
            /// data (or null).
            /// </summary>
            protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            {
                return new FlexCubeConfig(this, isInfrastructure, (FlexCubeDeviceCapabilityType)deviceCapability, (FlexCubeConfig)defaultData);
            }
        }
    }
}
