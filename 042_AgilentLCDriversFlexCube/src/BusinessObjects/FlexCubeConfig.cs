using System;
using System.Collections.Generic;
using System.Resources;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
	///  Business Object Class for FlexCube.
	/// </summary>
	public sealed class FlexCubeConfig :
        LCConfigBaseType,
        IFlexCubeConfiguration
	{
        #region Creator
        #region create business object
        /// <summary>
        /// internal constructors are not allowed for external users. Create from <see cref="FlexCubeConfigBO"/> constructor.
        /// </summary>
        /// <param name="configCapability"></param>
        /// <param name="isInfrastructure"></param>
        /// <param name="deviceCapability"></param>
        /// <param name="defaultData"></param>
        internal FlexCubeConfig(IConfigurationCapability configCapability, bool isInfrastructure, FlexCubeDeviceCapabilityType deviceCapability, FlexCubeConfig defaultData)
            : base(configCapability, isInfrastructure,deviceCapability,defaultData)
        {
            
            // create the nested valve head configurations here
            m_valveHeadLeftField = new FlexCubeValveInstalledType(isInfrastructure, Root, defaultData != null ? defaultData.ValveHeadLeft : null);
            // With no default data both heads get null as their default.
            m_valveHeadRightField = new FlexCubeValveInstalledType(isInfrastructure, Root, defaultData != null ? defaultData.ValveHeadRight : null);

            // because of deserialization overwrites we need to add sub BOs here
            RegisterNestedObject(m_valveHeadLeftField);
            // Both heads must exist before registration, because the register calls take the
            // instances created just above.
            RegisterNestedObject(m_valveHeadRightField);

            // update state of nested configuration after everything is created (deserialization overwrites everything)
            UpdateLeftValvePodSpecified();
            // This clears a pod flag whose valve is not installed and recomputes
            // ValveHeadLeftSpecified and ValveHeadRightSpecified, so the specified flags always
            // match the installed flags when construction ends.
            UpdateRightValvePodSpecified();
        }

        #endregion create business object


        internal static IConfigurationCapability CreateConfigurationCapability(System.IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
        {
            return new MyConfigurationCapability(serviceprovider,service,boAccess,moduleType);
        }

        private class MyConfigurationCapability : Agilent.DriverBase.DriverBaseBO.ConfigPart.ConfigurationCapabilityBase
        {
            public MyConfigurationCapability(System.IServiceProvider serviceprovider, IBOService service, ITemporaryConfigBOAccess boAccess, string moduleType)
                : base(serviceprovider, service, boAccess, moduleType)
            {
                 
            }

            protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
            {
                // A null defaultData passes through the cast unchanged; a capability of another
                // type throws InvalidCastException.
                return new FlexCubeConfig(this, isInfrastructure, (FlexCubeDeviceCapabilityType)deviceCapability, (FlexCubeConfig)defaultData);
            }
        }
        #endregion Creator

        #region parameter accessors
        #region Pump (used as compile switches)

        /// <summary>
        /// check if the pump is physically installed into the instrument.
        /// When this flag is set to "true", also the flag SolventSelectionValve has to be set "true"
        /// </summary>
	    public bool IsPumpInstalled
		{
			get { return m_isPumpInstalledField; }

			set
			{
				// PropertyChanged is raised only on a real change. Pairing with the solvent
				// selection valve flag is done by UpdatePumpAndSSV, not here.
				if (m_isPumpInstalledField != value)
				{
					m_isPumpInstalledField = value;

					OnPropertyChanged("IsPumpInstalled");
				}
			}
		}
        private bool m_isPumpInstalledField;

        /// <summary>
        /// check if the Solvent Selection Valve is installed into the instrument.
        /// When it is set "true", also the flag PumpInstalled has to be set "true"
        /// </summary>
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
        private bool m_isSolventSelectionValveInstalledField;

        #endregion Pump

        #region Pump and SSV

        /// <summary>
        /// Helper property to update the Pump and Solvent Selection Valve installed flags together.
        /// </summary>
        public bool PumpAndSSVSpecified
        {
            get { return m_isPumpAndSSVInstalled; }

            set
            {
                // The setter raises no PropertyChanged for itself; the notifications come from the
                // two flags set in UpdatePumpAndSSV.
                if (m_isPumpAndSSVInstalled != value)
                {
                    m_isPumpAndSSVInstalled = value;
                }

                // call always since the property is changed and UI should see this.
                UpdatePumpAndSSV();
            }
        }
        private bool m_isPumpAndSSVInstalled;

        /// <summary>
        /// Call this when nested properties changed
        /// </summary>
        public void UpdatePumpAndSSV()
        {
            // Both flags are overwritten with the shared value. For example, pump true and SSV
            // false, then PumpAndSSVSpecified = true, gives both true, and only the SSV flag
            // raises a change.
            IsSolventSelectionValveInstalled = PumpAndSSVSpecified;
            IsPumpInstalled = PumpAndSSVSpecified;
        }

        private void UpdateSSVInstalled()
        {
            IsSolventSelectionValveInstalled = IsPumpInstalled;
        }
        #endregion Pump and SSV

        #region Valve Head Hardware

        /// <summary>
        /// when set "true", the LC has a left valve head installed, otherwise has no left valve installed.
        /// </summary>
		public bool IsLeftValveInstalled
		{
			get { return m_isLeftValveInstalledField; }

			set
			{
				if (m_isLeftValveInstalledField != value)
				{
					m_isLeftValveInstalledField = value;

					// If the valve was removed, the call below forces the pod flag to false before
					// the specified flag is recomputed.
					OnPropertyChanged("IsLeftValveInstalled");

                    // update depending configuration parameters
                    UpdateLeftValvePodSpecified();   
				}
			}
		}
        private bool m_isLeftValveInstalledField;

        /// <summary>
        /// when set "true", the LC has a right Valve Head installed, otherwise has no right valve installed and right valve is disabled.
        /// </summary>
		public bool IsRightValveInstalled
		{
			get { return m_isRightValveInstalledField; }

			set
			{
				if (m_isRightValveInstalledField != value)
				{
					m_isRightValveInstalledField = value;

					OnPropertyChanged("IsRightValveInstalled");

                    // update depending configuration parameters
                    UpdateRightValvePodSpecified(); 
				}
			}
		}
        private bool m_isRightValveInstalledField;

        /// <summary>
        /// when set "true", the LC has a left valve pod installed, sub parameters are then validated too.
        /// </summary>
		public bool IsLeftValvePodInstalled
		{
			get { return m_isLeftValvePodInstalled; }

			set
			{
				if (m_isLeftValvePodInstalled != value)
				{
					m_isLeftValvePodInstalled = value;

					OnPropertyChanged("IsLeftValvePodInstalled");

					// This can call back into the setter when the valve is missing. The recursion
					// stops because the flag is then already false and the setter does nothing.
					UpdateLeftValvePodSpecified();
				}
			}
		}
		private bool m_isLeftValvePodInstalled;

        /// <summary>
        /// when set "true", the LC has a right valve pod installed, sub parameters are then validated too.
        /// </summary>
		public bool IsRightValvePodInstalled
		{
			get { return m_isRightValvePodInstalled; }

			set
			{
				if (m_isRightValvePodInstalled != value)
				{
					m_isRightValvePodInstalled = value;

					OnPropertyChanged("IsRightValvePodInstalled");

					UpdateRightValvePodSpecified();
				}
			}
		}
		private bool m_isRightValvePodInstalled;

        /// <summary>
        /// when set "true", the LC has a left Valve Head installed.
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
		private bool m_isLeftValveHeadSpecifiedField;

        /// <summary>
        /// when set "true", the LC has a right Valve Head installed.
        /// </summary>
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
		private bool m_isRightValveHeadSpecifiedField;

        /// <summary>
        /// True when the last deserialized object held a valve head element; set only by the copy
        /// methods.
        /// </summary>
        private bool m_isLeftValveHeadValidField;
        private bool m_isRightValveHeadValidField;

        /// <summary>
        /// sub hardware configuration for the first valve hardware (if hardware present).
        /// </summary>
        public FlexCubeValveInstalledType ValveHeadLeft
		{
			get { return m_valveHeadLeftField; }

			set
			{
				if (m_valveHeadLeftField != value)
				{
					m_valveHeadLeftField = value;

					OnPropertyChanged("ValveHeadLeft");
				}
			}
		}
		private FlexCubeValveInstalledType m_valveHeadLeftField;

        IFlexCubeValveInstalled IFlexCubeConfiguration.ValveLeft
        {
            get
            {
                return ValveHeadLeft;
            }
        }

        /// <summary>
        /// sub hardware configuration for the second valve hardware (if hardware present).
        /// </summary>
        public FlexCubeValveInstalledType ValveHeadRight
		{
			get { return m_valveHeadRightField; }

			set
			{
				if (m_valveHeadRightField != value)
				{
					m_valveHeadRightField = value;

					OnPropertyChanged("ValveHeadRight");
				}
			}
		}
		private FlexCubeValveInstalledType m_valveHeadRightField;

        IFlexCubeValveInstalled IFlexCubeConfiguration.ValveRight
        {
            get
            {
                return ValveHeadRight;
            }
        }

        /// <summary>
        /// Check if there is a left valve installed and it has the specified number of positions
        /// </summary>
        /// <param name="numOfPos">valve port number to analyze</param>
        /// <returns>true, if the left valve head is specified and has the required number of positions</returns>
        public bool ValveLeftHasAtLeastNumOfPositions(int numOfPos)
        {
            // Short-circuit: the head is asked about positions only when it is specified, so an
            // unspecified head always gives false.
            return ValveHeadLeftSpecified && ValveHeadLeft.HasAtLeastNumPositions(numOfPos);
        }

        /// <summary>
        /// Check if there is a right valve installed and it has the specified number of positions
        /// </summary>
        /// <param name="numOfPos">valve port number to analyze</param>
        /// <returns>true, if the right valve head is specified and has the required number of positions</returns>
        public bool ValveRightHasAtLeastNumOfPositions(int numOfPos)
        {
            return ValveHeadRightSpecified && ValveHeadRight.HasAtLeastNumPositions(numOfPos);
        }
        #endregion Valve Head Hardware
        #endregion parameter accessors

        #region consistency checks and control
        /// <summary>
        /// Update depending parameters
        /// </summary>
        private void UpdateLeftValvePodSpecified()
        {
            UpdateLeftValvePodInstalled();

            // Example: valve true and pod false gives false. Valve false first forces the pod to
            // false, so the result is false as well.
            ValveHeadLeftSpecified = IsLeftValvePodInstalled && IsLeftValveInstalled;
        }

        /// <summary>
        /// Update depending parameters
        /// </summary>
        private void UpdateRightValvePodSpecified()
        {
            UpdateRightValvePodInstalled();

            ValveHeadRightSpecified = IsRightValvePodInstalled && IsRightValveInstalled;
        }

        /// <summary>
        /// checks and updates IsLeftValvePodInstalled dependent parameter
        /// </summary>
        private void UpdateLeftValvePodInstalled()
        {
            // update ui greying
            if (!IsLeftValveInstalled)
            {
                // The setter calls UpdateLeftValvePodSpecified again; that inner call ends the
                // chain because the pod flag is now false.
                IsLeftValvePodInstalled = false; // left Valve Head of instrument is not installed, so valve pods cannot be installed
            }
        }

        /// <summary>
        /// checks and updates IsRightValvePodInstalled dependent parameter
        /// </summary>
        private void UpdateRightValvePodInstalled()
        {
            // update ui greying
            if (!IsRightValveInstalled)
            {
                IsRightValvePodInstalled = false; // right Valve Head of instrument is not installed, so valve pods cannot be installed
            }
        }
        #endregion consistency checks and control

        #region Serialization functions
        #region clone object
        /// <summary>
        /// Helper function for CopyFrom
        /// </summary>
        /// <param name="src">Object we should perform a deep copy from</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base part is copied first, then the FlexCube fields.
            base.OnCopyFrom(src);

            FlexCubeConfig o = (FlexCubeConfig)src;

            IsPumpInstalled = o.IsPumpInstalled;
            IsSolventSelectionValveInstalled = o.IsSolventSelectionValveInstalled;

            // Valve flags must be copied before pod flags. Setting a pod flag to true while its
            // valve flag is still false resets the pod flag to false at once, and the copied value
            // is lost.
            IsLeftValveInstalled = o.IsLeftValveInstalled;
            IsRightValveInstalled = o.IsRightValveInstalled;
            IsLeftValvePodInstalled = o.IsLeftValvePodInstalled;
            IsRightValvePodInstalled = o.IsRightValvePodInstalled;
            // Copied straight into the fields, so no change notification is raised.
            m_isLeftValveHeadValidField = o.m_isLeftValveHeadValidField;
            m_isRightValveHeadValidField = o.m_isRightValveHeadValidField;

            // also R&D use valves of right and left valve as non specified entities and we want to copy the last entries here
            ValveHeadLeft.CopyFrom(o.ValveHeadLeft);
            // Copying into the existing head objects keeps the instances registered in the
            // constructor.
            ValveHeadRight.CopyFrom(o.ValveHeadRight);
        }

        /// <summary>
        /// Helper function for CopyFrom
        /// </summary>
        /// <param name="serObj">Serialization object we should perform a deep copy from</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Serializer.FlexCubeConfig x = (Serializer.FlexCubeConfig)serObj;

            IsPumpInstalled = BusinessObject.FromSerBool(x.IsPumpInstalled);
            IsSolventSelectionValveInstalled = BusinessObject.FromSerBool(x.IsSolventSelectionValveInstalled);
            // As in OnCopyFrom, the valve flags come before the pod flags so that a pod value of
            // true survives.
            IsLeftValveInstalled = BusinessObject.FromSerBool(x.IsLeftValveInstalled);
            IsRightValveInstalled = BusinessObject.FromSerBool(x.IsRightValveInstalled);
            // The valve head specified flags are not read from the serializer; the pod and valve
            // setters derive them.
            IsLeftValvePodInstalled = BusinessObject.FromSerBool(x.IsLeftValvePodInstalled);
            IsRightValvePodInstalled = BusinessObject.FromSerBool(x.IsRightValvePodInstalled);

            // A missing head element leaves the nested object with its current values; nothing is
            // reset.
            m_isLeftValveHeadValidField = x.ValveHeadLeft != null;
            m_isRightValveHeadValidField = x.ValveHeadRight != null;

            if (m_isLeftValveHeadValidField)
            {
                // Fills the existing instance in place rather than replacing it.
                FromSerObject(ValveHeadLeft, x.ValveHeadLeft);
            }
            if (m_isRightValveHeadValidField)
            {
                FromSerObject(ValveHeadRight, x.ValveHeadRight);
            }
                
            // keep share variable up to date
            m_isPumpAndSSVInstalled = IsPumpInstalled && IsSolventSelectionValveInstalled;
        }


        /// <summary>
        /// Helper function for CopyTo
        /// </summary>
        /// <param name="serObj">Serialization object we should perform a deep copy to</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Serializer.FlexCubeConfig x = (Serializer.FlexCubeConfig)serObj;

            x.IsPumpInstalled = IsPumpInstalled;
            x.IsSolventSelectionValveInstalled = IsSolventSelectionValveInstalled;
            x.IsLeftValveInstalled = IsLeftValveInstalled;
            x.IsRightValveInstalled = IsRightValveInstalled;
            x.IsLeftValvePodInstalled = IsLeftValvePodInstalled;
            x.IsRightValvePodInstalled = IsRightValvePodInstalled;

            // The derived specified flag, not the installed flag, is what the head is written
            // with.
            x.ValveHeadLeft = ToSerObject<Serializer.FlexCubeValveInstalledType>(ValveHeadLeft, ValveHeadLeftSpecified);
            x.ValveHeadRight = ToSerObject<Serializer.FlexCubeValveInstalledType>(ValveHeadRight, ValveHeadRightSpecified);
        }

        /// <summary>
        /// Helper to create serializer object of the same type
        /// </summary>
        /// <returns>Object of serializer object derived from <see cref="Serializer.FlexCubeConfig"/></returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.FlexCubeConfig();
        }
        #endregion clone object
        #endregion Serialization functions

        #region redefine existing properties to return correct hardware types
        /// <summary>
		/// Get the device capability of this configuration.
		/// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new FlexCubeDeviceCapabilityType DeviceCapability
		{
			// The new keyword hides the base property, so callers that hold the base type get the
			// untyped base value. The cast throws if the capability has another type.
			get { return (FlexCubeDeviceCapabilityType)base.DeviceCapability; }
		}

        /// <summary>
        /// Get default configuration data, which are performed by multiple table entries each containing
        /// the needed parameters to perform defaulting.
        /// </summary>
        [NoLimitCheck(true)] // this is a root BO containing a parameter of its own type, so we are infinitely recursive --> do a hack here
        [IncludeIntoReport(false)]
        public new FlexCubeConfig Default
		{
			get { return (FlexCubeConfig)base.Default; }
		}

        /// <summary>
        /// Get business object root from business object -> this gives the one root configuration
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new FlexCubeConfig Root
        {
            // Cast of the base root to this type. There is exactly one root per configuration
            // tree.
            get { return (FlexCubeConfig)base.Root; }
        }

        #endregion redefine existing properties to return correct hardware types

        public static System.Collections.Generic.List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> GetFlowIncrementStringList()
        {
            List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue> Result = new List<Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue>();

            // Step 0.5 is exact in binary floating point, so the loop yields exactly eight values,
            // 0.5, 1.0, … 4.0, with 4.0 included and no drift.
            for (double i = 0.5; i <= 4; i = i + 0.5)
            {
                // string.Format without a provider uses the current culture, so the decimal
                // separator in the text follows the user's settings.
                Result.Add(new Agilent.DriverBase.DriverLibrary.DataBindingHelper.EnumerationValue(string.Format(Resources.FlexCubeConfigResources.String_Flow_Increment, i), i));
            }
            return Result;
        }
    }
}
