using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.Resources;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// Purpose: This class is the representation of the Column Compartment method. 
    /// </summary>
    public sealed class ColumnCompMethod : MethodPart, IColumnCompMethod
    {
        /// <summary>
        /// Purpose: This readonly field holds the temperature correction object.
        /// </summary>
        private readonly TemperatureCorrectionType m_temperatureCorrection;
        /// <summary>
        /// Tells whether loaded or adapted data holds a real temperature correction; this is
        /// separate from TemperatureCorrectionSpecified, which only says whether the module
        /// supports it.
        /// </summary>
        private bool m_temperatureCorrectionValid;

        /// <summary>
        /// Purpose: This readonly field holds the temperature control object.
        /// </summary>
        private readonly ColumnCompTemperatureControlType m_temperatureControl;

        /// <summary>
        /// Gets model specific control mode enum string list if there is one
        /// </summary>
        /// <returns></returns>
        public static List<EnumerationValue> GetTemperatureControlModeEnumStringList(ColumnCompClusterConfig configuration, bool isRightHeatExchanger)
        {
            // Both parameters are ignored; the list is the same for every configuration and heat
            // exchanger.
            List<EnumerationValue> values = new List<EnumerationValue>();
            values.Add(new EnumerationValue(ColumnCompClusterMethodResources.Enum_StandByTemperatureControlModeEnum_NotControlled, StandByTemperatureControlModeEnum.NotControlled));
            values.Add(new EnumerationValue(ColumnCompClusterMethodResources.Enum_StandByTemperatureControlModeEnum_Value, StandByTemperatureControlModeEnum.TemperatureSet));
            return values;
        }

        /// <summary>
        /// Purpose: This method returns the not ready limit value enum string list.
        /// </summary>
        /// <returns>This method returns the not ready limit value enum string list.</returns>
        public static System.Collections.Generic.List<EnumerationValue> GetNotReadyLimitValueStringList()
        {
            List<EnumerationValue> values = new List<EnumerationValue>();
            // Each entry maps a display text to the bool stored for the not-ready limit: false
            // allows analysis at any temperature, and true only within the limit.
            values.Add(new EnumerationValue(ColumnCompClusterMethodResources.String_EnableAnalysisWithanytemperature, false));
            values.Add(new EnumerationValue(ColumnCompClusterMethodResources.String_EnableAnalysisWhentemperatureiswithin, true));
            return values;
        }

        /// <summary>
        /// Purpose: This method returns the timetable command enum string list.
        /// </summary>
        /// <returns>This method returns the timetable command enum string list.</returns>
        public static System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.TimetableFunctionMapping> GetFunctionEnumStringList(ColumnCompClusterConfig configuration, ColumnCompClusterMethod method)
        {
            System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.TimetableFunctionMapping> enumStrings = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.TimetableFunctionMapping>();
            // The temperature change function is offered only while the selected column is a real
            // column location.
            if (method.SelectedColumn.ColumnType == ColumnTypeEnum.Column)
            {
                enumStrings.Add(new TimetableFunctionMapping(typeof(ChangeTemperature), ColumnCompClusterMethodResources.TT_ChangeTemperature));
            }
            return enumStrings;
        }

        /// <summary>
        /// Purpose: This method returns the leak detection mode enum string list.
        /// </summary>
        /// <returns>This method returns the leak detection mode enum string list.</returns>
        public static List<EnumerationValue> GetLeakDetectionModeEnumStringList()
        {
            List<EnumerationValue> values = new List<EnumerationValue>();
            // Leak sensor events are reported either as condensation info or as leak errors.
            values.Add(new EnumerationValue(ColumnCompClusterMethodResources.String_LeakDetectionMode_CondensationEvent, LeakSensorEventModeEnum.CondensationInfoEvent));
            values.Add(new EnumerationValue(ColumnCompClusterMethodResources.String_LeakDetectionMode_LeakEvent, LeakSensorEventModeEnum.LeakErrorEvent));
            return values;
        }

      


        /// <summary>
        /// Init runs from both constructors after the nested objects are registered, so the
        /// Specified flags are right before any limit check or consistency check.
        /// </summary>
        private void Init()
        {
            // Both Specified flags are worked out from the selected sub-module configuration of
            // the root.
            this.UpdateReadyWhenFrontDoorOpenSpecified();
            // The subscription below keeps the flags current when the selected sub-module changes
            // later; nothing shown here detaches it.
            this.UpdateTemperatureCorrectionSpecified();
            ((ColumnCompClusterMethod)Root).SelectedSubModuleConfigChanged += new EventHandler(ColumnCompClusterMethod_SelectedSubModuleConfigChanged);
        }

        /// <summary>
        /// Constructor used to create a new instance of this class with initializes default values for all data members.
        /// </summary>
        /// <param name="method">
        /// The root object that holds a reference to the configuration.
        /// </param>
        /// <param name="type">
        /// Specifies whether to create this timetable from actual method data, promoted defaults or full static defaults.
        /// </param>
        internal ColumnCompMethod(ColumnCompClusterMethod method, MethodPart.DataType type) :
            base(method, type)
        {
            // Nested parts get the same root and data type, so they follow the same configuration
            // as this part.
            this.m_temperatureCorrection = new TemperatureCorrectionType(method, type);

            // Temperature control is created for every module, unlike temperature correction,
            // whose validity depends on module capabilities.
            this.m_temperatureControl = new ColumnCompTemperatureControlType(method, type);

            //nested objects
            this.RegisterNestedObject(this.m_temperatureCorrection);

            // Registration lets the base class include both nested parts in its own processing.
            this.RegisterNestedObject(this.m_temperatureControl);
            //needed for limit checks
            this.Init();
        }

        /// <summary>
        /// Constructor used to create a new instance of this class that encapsulates user, lower, default and upper limit data.
        /// </summary>
        /// <param name="method">
        /// The root object that holds a reference to the configuration.
        /// </param>
        /// <param name="lower">
        /// The lower limit object of this instance, null during state two initialization, as this object is assumed to be this lower limit instance.
        /// </param>
        /// <param name="upper">
        /// The upper limit object of this instance, null during state two initialization, as this object is assumed to be this upper limit instance.
        /// </param>
        /// <param name="fullDefault">
        /// Timetable containing full default data.
        /// </param>
        /// <param name="defaultData">
        /// The default object of this instance.
        /// </param>
        internal ColumnCompMethod(ColumnCompClusterMethod method, ColumnCompMethod lower, ColumnCompMethod upper, ColumnCompMethod fullDefault, ColumnCompMethod defaultData) :
            base(method, lower, upper, fullDefault, defaultData)
        {
            // The limit objects are not checked for null, so all four must be passed in, or a
            // NullReferenceException is thrown.
            this.m_temperatureCorrection = new TemperatureCorrectionType(method, lower.TemperatureCorrection,
                                                                                upper.TemperatureCorrection,
                                                                                fullDefault.TemperatureCorrection,
                                                                                defaultData.TemperatureCorrection);

            // Temperature control limits are wired the same way as the temperature correction
            // limits.
            this.m_temperatureControl = new ColumnCompTemperatureControlType(method, lower.TemperatureControl,
                                                                                     upper.TemperatureControl,
                                                                                     fullDefault.TemperatureControl,
                                                                                     defaultData.TemperatureControl);

            // The nested parts must be registered before Init, because Init can raise property
            // changes that limit checks rely on.
            this.RegisterNestedObject(this.m_temperatureCorrection);

            // Registration order matches the other constructor.
            this.RegisterNestedObject(this.m_temperatureControl);
            //needed for limit checks
            this.Init();
        }



        /// <summary>
        /// Some model may automatically change the valve position for some columns.
        /// Therefore, objects of this class may need to recalculate some properties depending on the currently selected configuration.
        /// These properties should do this on the fly but the architecture offers command OnConfigChange.
        /// This method is called every time the configuration changes. Make use of this method also to set up fixed configuration dependencies
        /// like visibility of a propertie or valid ranges for a property.
        /// </summary>
        protected override void OnConfigChange()
        {
            // The base runs first so that configuration state is current before the Specified
            // flags are read again.
            base.OnConfigChange();
            // updates bindings after SubModuleConfig has changed
            UpdateReadyWhenFrontDoorOpenSpecified();
            // Both flags are recomputed because the module capabilities may differ under the new
            // configuration.
            UpdateTemperatureCorrectionSpecified();
        }
        #region Event Handler
        /// <summary>
        /// Handles a change of the selected sub-module without a full configuration change.
        /// </summary>
        private void ColumnCompClusterMethod_SelectedSubModuleConfigChanged(object sender, EventArgs e)
        {
            // updates bindings after SubModuleConfig has changed
            UpdateReadyWhenFrontDoorOpenSpecified();
            // The setters only raise PropertyChanged when a value really changes, so repeated
            // calls are cheap.
            UpdateTemperatureCorrectionSpecified();
        }

        #endregion

        /// <summary>
        /// Purpose: This property returns the temperature correction object.
        /// </summary>
        /// <returns>This property returns the temperature correction object.</returns>
        public TemperatureCorrectionType TemperatureCorrection
        {
            // The instance is readonly; callers modify its contents and never replace it.
            get { return this.m_temperatureCorrection; }
        }

        ITemperatureCorrection IColumnCompMethod.TemperatureCorrection
        {
            // An explicit interface implementation that exposes the cluster type through the
            // shared interface.
            get { return TemperatureCorrection; }
        }

        /// <summary>
        /// Updates the TemperatureCorrectionSpecified property based on
        /// the state of the flag to enable/disable temperature correction setting for the current module
        /// </summary>
        private void UpdateTemperatureCorrectionSpecified()
        {
					// The flag is false when no sub-module is selected, so an unselected module
					// never offers correction.
					SubModuleConfigType subModuleConfig = ((ColumnCompClusterMethod)this.Root).SelectedSubModuleConfig;
					// The setter raises a change notification only when the value differs.
					this.TemperatureCorrectionSpecified = (subModuleConfig != null) && subModuleConfig.SupportedCapabilities.IsTemperatureCorrectionSupported;
        }

        /// <summary>
        /// Set only through UpdateTemperatureCorrectionSpecified.
        /// </summary>
        private bool m_temperatureCorrectionSpecified;

        /// <summary>
        /// Determines whether parameter Temperature Correction in this method part is supported or not depending on current module type.
        /// Note that if this parameter is not supported, all its subparameters in this method part are invalid as well ("not specified") - notify user accordingly
        /// </summary>
        public bool TemperatureCorrectionSpecified
        {
            // Reflects module capability, not whether the stored data is valid.
            get { return m_temperatureCorrectionSpecified; }
            // Private setter: the value is always derived from configuration, never set by a user.
            private set
            {
                if (m_temperatureCorrectionSpecified != value)
                {
                    m_temperatureCorrectionSpecified = value;
                    // Bindings depend on this notification to show or hide the parameter.
                    OnPropertyChanged("TemperatureCorrectionSpecified");
                }
            }
        }

        /// <summary>
        /// Purpose: This property returns the temperature control object.
        /// </summary>
        /// <returns>This property returns the temperature control object.</returns>
        public ColumnCompTemperatureControlType TemperatureControl
        {
            // The instance is readonly; callers modify its contents and never replace it.
            get { return this.m_temperatureControl; }
        }
        IColumnCompTemperatureControl IColumnCompMethod.TemperatureControl 
        {
          // An explicit interface implementation that exposes the cluster type through the shared
          // interface.
          get { return TemperatureControl; }
        }
        /// <summary>
        /// A false value counts as a user change in OnIsConsistentWithConfig, so true acts as the
        /// neutral value.
        /// </summary>
        private bool m_readyWhenFrontDoorOpen;

        /// <summary>
        /// Gets or sets whether the column compartment is ready while its front door is open.
        /// </summary>
        public bool ReadyWhenFrontDoorOpen
        {
            // The value is kept even when the module does not support door checks; that case is
            // handled by the Specified flag.
            get { return m_readyWhenFrontDoorOpen; }
            set
            {
                if (m_readyWhenFrontDoorOpen != value)
                {
                    m_readyWhenFrontDoorOpen = value;
                    // The notification is raised only on an actual change.
                    OnPropertyChanged("ReadyWhenFrontDoorOpen");
                }
            }
        }

        /// <summary>
        /// Tells whether the data held a value for this setting; it is separate from module
        /// support.
        /// </summary>
        private bool m_readyWhenFrontDoorOpenValid;

        /// <summary>
        /// Set only through UpdateReadyWhenFrontDoorOpenSpecified.
        /// </summary>
        private bool m_readyWhenFrontDoorOpenSpecified;
        /// <summary>
        /// Updates the property to enable notify listeners that property has been updated.
        /// </summary>
        private void UpdateReadyWhenFrontDoorOpenSpecified()
        {
					// No selected sub-module means the door setting is not supported.
					SubModuleConfigType subModuleConfig = ((ColumnCompClusterMethod)this.Root).SelectedSubModuleConfig;
					// Support comes from the door status check capability of the selected
					// sub-module.
					this.ReadyWhenFrontDoorOpenSpecified = (subModuleConfig != null) && subModuleConfig.SupportedCapabilities.IsDoorStatusCheckSupported;
        }
        /// <summary>
        /// Determines whether parameter Ready When Front Door Open in this method part is supported or not depending on current module type.
        /// Note that if this parameter is not supported, all its subparameters in this method part are invalid as well ("not specified") - notify user accordingly.
        /// </summary>
        public bool ReadyWhenFrontDoorOpenSpecified
        {
            // Reflects module capability, not whether the stored data is valid.
            get { return m_readyWhenFrontDoorOpenSpecified; }
            // Private setter: the value is always derived from configuration.
            private set
            {
                if (m_readyWhenFrontDoorOpenSpecified != value)
                {
                    m_readyWhenFrontDoorOpenSpecified = value;
                    // Bindings depend on this notification to show or hide the parameter.
                    OnPropertyChanged("ReadyWhenFrontDoorOpenSpecified");
                }
            }
        }
        /// <summary>
        /// Before custom logic is executed (IsConsistenWithConfig, IsAdaptableToConfig, AdaptToConfig), this method allows 
        /// to suppress custom logic for certain nested objects.
        /// Use this method as short-cut if you don't want to go into inconsistency check details for a certain nested object,
        /// prevents further custom logic for the given nested object and all its nested parts - NOTE: the
        /// ignored object is also not being adapted at all.
        /// </summary>
        /// <param name="nestedObject">The nested object for which to determine if it should be ignored</param>
        /// <returns>True if an object should be ignored for custom logic, false if not</returns>
        protected override bool IgnoreDuringConfigConsistencyCheck(MethodPart nestedObject)
        {
            // Reference comparison targets exactly the nested temperature correction instance.
            if (object.ReferenceEquals(nestedObject, this.TemperatureCorrection))
            {
              // Correction is skipped when its data is invalid or the module does not support it;
              // the missing and unnecessary checks below handle those cases at this level instead.
              if (!m_temperatureCorrectionValid
                  || !TemperatureCorrectionSpecified)
              {
                // An ignored object is also left out of adaptation, so OnAdaptToConfig is the one
                // that restores its values.
                return true;
              }
            }

            // All other nested objects keep the base behaviour.
            return base.IgnoreDuringConfigConsistencyCheck(nestedObject);
        }

        /// <summary>
        /// Purpose: This method is needed to do custom limit check.
        /// </summary>
        /// <param name="inconsistencies"></param>
        /// <returns>This method returns the limit check result.</returns>
        protected override ResolutionEnum OnIsConsistentWithConfig(System.Collections.Generic.IList<BOValidationError> inconsistencies)
        {
            // The base result is passed by reference into each check, so every check can change
            // the overall resolution.
            ResolutionEnum result = base.OnIsConsistentWithConfig(inconsistencies);

            // Reports correction as missing when the module supports it but the data has none.
            this.CheckIfMissing("TemperatureCorrection", ColumnCompClusterMethodResources.String_TemperatureCorrection,
                this.TemperatureCorrectionSpecified, this.m_temperatureCorrectionValid, inconsistencies, ref result, ResolutionEnum.RemoveCustomization);

            // Correction counts as changed when either coefficient is non-zero, for example Offset
            // 0.5 with Linear 0.
            bool temperatureCorrectionModified = (this.TemperatureCorrection.Offset != 0.0) || (this.TemperatureCorrection.Linear != 0.0);
            // A changed but now unsupported correction requires removing the config adaption; an
            // unchanged one only needs its customization removed.
            this.CheckIfUnnecessary("TemperatureCorrection", ColumnCompClusterMethodResources.String_TemperatureCorrection,
                this.TemperatureCorrectionSpecified, this.m_temperatureCorrectionValid, inconsistencies, ref result, temperatureCorrectionModified ? ResolutionEnum.RemoveConfigAdaption : ResolutionEnum.RemoveCustomization);

            // Reports the door setting as missing when it is supported but not in the data.
            this.CheckIfMissing("ReadyWhenFrontDoorOpen", ColumnCompClusterMethodResources.Property_ColumnCompMethod_ReadyWhenFrontDoorOpen,
                this.ReadyWhenFrontDoorOpenSpecified, this.m_readyWhenFrontDoorOpenValid, inconsistencies, ref result, ResolutionEnum.RemoveCustomization);

            // A false value counts as changed because true is treated as the default.
            bool readyWhenFrontDoorOpenModified = !this.ReadyWhenFrontDoorOpen;
            // Resolution severity follows the same rule as for temperature correction.
            this.CheckIfUnnecessary("ReadyWhenFrontDoorOpen", ColumnCompClusterMethodResources.Property_ColumnCompMethod_ReadyWhenFrontDoorOpen,
                this.ReadyWhenFrontDoorOpenSpecified, this.m_readyWhenFrontDoorOpenValid, inconsistencies, ref result, readyWhenFrontDoorOpenModified ? ResolutionEnum.RemoveConfigAdaption : ResolutionEnum.RemoveCustomization);

            // This is the most severe resolution set by the base or by any of the checks above.
            return result;
        }

        /// <summary>
        /// Purpose: This method is needed to do config adjustment.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            // The base adapts nested objects, apart from those ignored above, before this part
            // fixes up its own fields.
            base.OnAdaptToConfig();

            // Infrastructure data takes only the door value from the infrastructure methods and
            // returns early, so temperature correction is never adapted on this path.
            if (ContainsInfrastructureData) // special handling for systemDefault.m as this file is supposed to always be consistent
            {
                // copy defaults from infrastructure to ensure consistency with configuration
                ColumnCompInfrastructureMethods m = ((ColumnCompClusterMethod)this.Root).PossibleColumnCompMethods;

                // The value is chosen according to the data type, for example limits or defaults.
                this.ReadyWhenFrontDoorOpen = m.GetReadyWhenFrontDoorOpen(this.TypeOfData);
                // Validity follows support so the consistency check reports no problem for this
                // data.
                this.m_readyWhenFrontDoorOpenValid = this.ReadyWhenFrontDoorOpenSpecified;
                return;
            }

            // Only supported but missing correction is filled from the default column compartment
            // method; existing values are kept.
            if (this.TemperatureCorrectionSpecified && !this.m_temperatureCorrectionValid)
            {
                ColumnComp.BusinessObjects.ColumnCompMethod columnCompMethod = ((ColumnCompClusterMethod)Root).GetSelectedDefaultMethod();
                // Copies from the single-module driver default that matches the selected module.
                this.TemperatureCorrection.CopyFromColumnComp(columnCompMethod.TemperatureCorrection);
            }
            // After adaptation the data is valid exactly when the module supports correction,
            // which clears the missing and unnecessary cases.
            this.m_temperatureCorrectionValid = this.TemperatureCorrectionSpecified;

            // Only a supported but missing door setting is filled from the default.
            if (this.ReadyWhenFrontDoorOpenSpecified && !this.m_readyWhenFrontDoorOpenValid)
            {
                ColumnComp.BusinessObjects.ColumnCompMethod columnCompMethod = ((ColumnCompClusterMethod)Root).GetSelectedDefaultMethod();
                this.ReadyWhenFrontDoorOpen = columnCompMethod.ReadyWhenFrontDoorOpen;
            }
            // Validity now tracks support, the same as for correction.
            this.m_readyWhenFrontDoorOpenValid = this.ReadyWhenFrontDoorOpenSpecified;
        }

        /// <summary>
        /// This method needs to be implemented by all classes that need serialization. This method must create and return an instance of
        /// the serialization class for this object.
        /// </summary>
        /// <returns>A new instance of the serialization class of this object.</returns>
        protected override object CreateSerializerObject()
        {
            // The serializer type must match the cast in OnCopyFromSerializer and
            // OnCopyToSerializer.
            return new Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompMethod();
        }

        /// <summary>
        /// Copy the object into src business object
        /// </summary>
        /// <param name="src">The business object to be used as source for copying</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base copies shared state first; the source must be a ColumnCompMethod or the
            // cast throws.
            base.OnCopyFrom(src);

            ColumnCompMethod o = (ColumnCompMethod)src;

            // Validity flags are copied together with the values so the copy gives the same
            // consistency results.
            this.TemperatureCorrection.CopyFrom(o.TemperatureCorrection);
            this.m_temperatureCorrectionValid = o.m_temperatureCorrectionValid;

            this.TemperatureControl.CopyFrom(o.TemperatureControl);

            // Goes through the setter so the change raises its notification.
            this.ReadyWhenFrontDoorOpen = o.ReadyWhenFrontDoorOpen;
            this.m_readyWhenFrontDoorOpenValid = o.m_readyWhenFrontDoorOpenValid;
        }

        /// <summary>
        /// This method is called in FromSerObject to copy the state of a provided serialization object (as created by method CreateSerializerObject)
        /// into the this business object.
        /// Subclasses that define new properties that need to be copied here override this method. For properties that are of type business object,
        /// another serializer class, their corresponding serialization object (see method CreateSerializerObject) must be used, for properties of type
        /// BusinessObject or TimeTableEntryBaseType, the respective TimetableEntryBaseType.FromSerObject methods can be used.
        /// </summary>
        /// <param name="serObj">The serialization object that needs to be copied into this object</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Temperature control is always read; the other two depend on presence and on the data
            // kind.
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompMethod o = (Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompMethod)serObj;

            // Temperature control has no validity flag and is always copied.
            BusinessObject.FromSerObject(this.TemperatureControl, o.TemperatureControl);
            // Validity is recorded from the serialized content before any values are applied.
            this.m_temperatureCorrectionValid = o.TemperatureCorrection != null;
            // For the door setting, presence in the file is read from its Specified flag, not from
            // the value.
            this.m_readyWhenFrontDoorOpenValid = o.ReadyWhenFrontDoorOpenSpecified;
            // Infrastructure data is applied only for supported parameters, and does not fall back
            // to full defaults.
            if (ContainsInfrastructureData) // special handling for systemDefault.m as this file is supposed to always be consistent
            {
                if (this.TemperatureCorrectionSpecified)
                {
                    // Unsupported correction is left at its constructed values.
                    BusinessObject.FromSerObject(this.TemperatureCorrection, o.TemperatureCorrection);
                }

                if (this.ReadyWhenFrontDoorOpenSpecified)
                {
                    // The door value is taken only when the file marked it present.
                    this.ReadyWhenFrontDoorOpen = BusinessObject.FromSerBool(o.ReadyWhenFrontDoorOpen, o.ReadyWhenFrontDoorOpenSpecified);
                }
            }
            else
            {
                // copy temperature correction
                BusinessObject.FromSerObject(this.TemperatureCorrection, 
                                              o.TemperatureCorrection,                              
                                              ((ColumnCompMethod)FullDefault).TemperatureCorrection, 
                                              this.m_temperatureCorrectionValid);
                // copy ready when front door is open
                this.ReadyWhenFrontDoorOpen = BusinessObject.FromSerBool(o.ReadyWhenFrontDoorOpen,
                                                                        ((ColumnCompMethod)FullDefault).ReadyWhenFrontDoorOpen,
                                                                        this.m_readyWhenFrontDoorOpenValid);
            }
        }

        /// <summary>
        /// This method is called in ToSerObject to copy this business object's state to a provided serialization object (as created by method CreateSerializerObject).
        /// Subclasses that define new properties that need to be copied here override this method. For properties that are of type business object,
        /// another serializer class, their corresponding serialization object (see method CreateSerializerObject) must be used, for properties of type
        /// BusinessObject or TimeTableEntryBaseType, the respective TimetableEntryBaseType.ToSerObject methods can be used.
        /// </summary>
        /// <param name="serObj">The serialization object into which this business object's state must be copied</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompMethod o = (Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompMethod)serObj;
            // Correction is written only when the module supports it, so OnCopyFromSerializer
            // reads unsupported correction back as invalid.
            o.TemperatureCorrection = BusinessObject.ToSerObject<Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureCorrectionType>(this.TemperatureCorrection, this.TemperatureCorrectionSpecified);
            // Temperature control is always written.
            o.TemperatureControl = BusinessObject.ToSerObject<Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType>(this.TemperatureControl);
            // The Specified flag is written from module support, and the value is written in every
            // case.
            o.ReadyWhenFrontDoorOpenSpecified = this.ReadyWhenFrontDoorOpenSpecified;
            o.ReadyWhenFrontDoorOpen = this.ReadyWhenFrontDoorOpen;
        }

        /// <summary>
        /// Copies the column compartment method parameter values from the corresponding
        /// method of the column compartment driver plug-in
        /// </summary>
        /// <param name="temperatureZone">The temperature zone to copy</param>
        /// <param name="columnCompMethod">The column compartment method.</param>
        internal void CopyFromColumnComp(TemperatureZoneEnum temperatureZone, ColumnComp.BusinessObjects.ColumnCompMethod columnCompMethod)
        {
            // Correction is copied for every zone; the zone only picks which temperature control
            // source to use.
            TemperatureCorrection.CopyFromColumnComp(columnCompMethod.TemperatureCorrection);
            switch (temperatureZone)
            {
            // A zone not matched by any case copies no temperature control.
            case TemperatureZoneEnum.Left:
                TemperatureControl.CopyFromColumnComp(columnCompMethod.LeftTemperatureControl);
                break;
            case TemperatureZoneEnum.Right:
                // A right zone on a module without right temperature control would copy unusable
                // settings, so it throws InvalidOperationException.
                if (!((ColumnComp.BusinessObjects.ColumnCompConfig)columnCompMethod.Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsRightTemperatureControlSupported)
                {
                    throw new InvalidOperationException(string.Format(
                        "Column is defined in right temperature zone but right temperature zone is not supported by the currently selected module type {0}", columnCompMethod.Configuration.ModuleType));
                }
                TemperatureControl.CopyFromColumnComp(columnCompMethod.RightTemperatureControl);
                break;
            // The All zone uses the left control values, on the condition that both zones were set
            // the same when the configuration changed.
            case TemperatureZoneEnum.All:
                // while both temperature control parameters are editable in range check mode,
                // the copy is only initiated by the driver after the configuration changed
                // in this case this dependency must be true and the copying is initiated just based on the left temp zone
                TemperatureControl.CopyFromColumnComp(columnCompMethod.LeftTemperatureControl);
                break;
            }
            // The door value is kept unless the source method supports that setting.
            if (columnCompMethod.ReadyWhenFrontDoorOpenSpecified)
            {
                ReadyWhenFrontDoorOpen = columnCompMethod.ReadyWhenFrontDoorOpen;
            }
        }

        /// <summary>
        /// Correction limits are checked only while the module supports correction, which matches
        /// how it is serialized.
        /// </summary>
        internal void DoSpecificLimitCheck(IValidationContext context, System.Collections.Generic.List<BOValidationError> errors,
            ColumnComp.BusinessObjects.IColumnCompMethod lowerLimits, ColumnComp.BusinessObjects.IColumnCompMethod upperLimits)
        {
            if (TemperatureCorrectionSpecified)
            {
                TemperatureCorrection.DoSpecificLimitCheck(context, errors, lowerLimits, upperLimits);
            }
            // Temperature control limits are always checked.
            TemperatureControl.DoSpecificLimitCheck(context, errors, lowerLimits, upperLimits);
        }
    }
}
