/*
 * Holds the column compartment's switching-valve configuration: whether a valve is installed,
 * which valve version it is, and the port count, position count and pressure limit for a
 * user-defined generic valve. Two device capabilities are cached in private fields, and every
 * property setter raises change notifications only when its value actually changes. A chain of
 * update methods recomputes the read-only "Specified" flags whenever the capabilities, the
 * installed flag or the valve version change. The remaining code maps the version between this
 * enum and the serializer's enum, builds display labels and combo-box entries, checks consistency,
 * and copies state to and from other instances and serializer objects.
 */
namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
   using System;
   using System.Collections.Generic;
   using Agilent.DriverBase.DriverBaseBO;
   using Agilent.LCDrivers.LCBaseBO;
   using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
   using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;

   /// <summary>
   /// configuration business object for ColumnComp driver
   /// </summary>
   public sealed class ColumnCompConfig : LCConfigBaseType, IColumnCompConfiguration
   {
      /// <summary>
      /// This backing field is used to store a cached value of the ColumnSwitchingValve supported status
      /// </summary>
      private bool m_isColumnSwitchingValveSupported;

      /// <summary>
      /// This backing field is used to store a cached value of the ColumnSwitchingValveTagSupported status
      /// </summary>
      private bool m_isColumnSwitchingValveTagSupported;

      #region ColumnSwitchingValve

      /// <summary>
      /// serializer variable for IsColumnSwitchingValveInstalled
      /// </summary>
      private bool m_isColumnSwitchingValveInstalled;

      /// <summary>
      /// Gets and Sets whether the valve is installed
      /// </summary>
      public bool IsColumnSwitchingValveInstalled
      {
         get
         {
            return m_isColumnSwitchingValveInstalled;
         }
         // The setter does nothing when the value is unchanged, so no notification or
         // recalculation fires. It does not touch IsColumnSwitchingValveInstalledSpecified,
         // because that flag depends only on the device capability.
         set
         {
            if (m_isColumnSwitchingValveInstalled != value)
            {
               m_isColumnSwitchingValveInstalled = value;
               // The notification is raised before the dependent flags are recomputed. Listeners
               // that read those flags inside the handler still see their old values.
               OnPropertyChanged("IsColumnSwitchingValveInstalled");

               //dependent update
               UpdateColumnValveVersionSpecified();
               // Each dependent flag requires IsColumnSwitchingValveInstalled to be true.
               // Unchecking the valve therefore clears all six flags in one pass, and each flag
               // that actually changes raises its own notification.
               UpdateMaxPressureSpecified();
               UpdateNumColumnValvePositionsSpecified();
               UpdateGenericValve_NumPortsSpecified();
               UpdateGenericValve_NumPositionsSpecified();
               UpdateGenericValve_MaxPressureSpecified();
            }
         }
      }

      /// <summary>
      /// This function updates the specified status of IsColumnSwitchingValveInstalled
      /// </summary>
      private void UpdateIsColumnSwitchingValveInstalledSpecified()
      {
         // This flag follows the switching-valve capability only, not the installed state. On a
         // module without that capability it stays false, and that false value cascades to every
         // flag below it.
         this.IsColumnSwitchingValveInstalledSpecified = IsColumnSwitchingValveSupported;
      }

      /// <summary>
      /// Gets whether the valve is installed property is specified
      /// </summary>
      bool m_isColumnSwitchingValveInstalledSpecified;
      /// <summary>
      /// The flag is readable by bindings and the serializer but can only be written inside this
      /// class. Its value is recomputed from the cached capability and never set directly from
      /// outside.
      /// </summary>
      public bool IsColumnSwitchingValveInstalledSpecified
      {
         get
         {
            return m_isColumnSwitchingValveInstalledSpecified;
         }
         // The downstream flags are all conjunctions that include this value. Any change must
         // recompute them, otherwise they could stay true after the capability has been withdrawn.
         private set
         {
            if (m_isColumnSwitchingValveInstalledSpecified != value)
            {
               m_isColumnSwitchingValveInstalledSpecified = value;
               OnPropertyChanged("IsColumnSwitchingValveInstalledSpecified");

               //dependent update
               UpdateColumnValveVersionSpecified();
               UpdateMaxPressureSpecified();
               UpdateNumColumnValvePositionsSpecified();
               UpdateGenericValve_NumPortsSpecified();
               UpdateGenericValve_NumPositionsSpecified();
               UpdateGenericValve_MaxPressureSpecified();
            }
         }
      }

      /// <summary>
      /// Gets whether the column switching valve is supported
      /// </summary>
      [NoLimitCheck(true)]
      [IncludeIntoReport(false)]
      private bool IsColumnSwitchingValveSupported
      {
         get
         {
            return this.m_isColumnSwitchingValveSupported;
         }
         // This cached capability raises no property-changed notification of its own, unlike the
         // public properties. Only a real change pushes the new value into the installed-Specified
         // flag, which then cascades further.
         set
         {
            if (m_isColumnSwitchingValveSupported != value)
            {
               m_isColumnSwitchingValveSupported = value;

               //dependent update
               UpdateIsColumnSwitchingValveInstalledSpecified();
            }
         }
      }

      #endregion

      #region ColumnSwitchingValveTag

      /// <summary>
      /// serializer variable for the column valve version enum
      /// </summary>
      private ValveVersionEnum m_columnValveVersion;

      /// <summary>
      /// Gets and Sets the ColumnComp Valve version
      /// </summary>
      public ValveVersionEnum ColumnValveVersion
      {
         get
         {
            return m_columnValveVersion;
         }
         // After the notification, the flags that depend on the version being GenericValve are
         // recomputed. UpdateValveInfo runs last, so the generic fields are always refreshed for
         // the newly selected fixed valve.
         set
         {
            if (m_columnValveVersion != value)
            {
               m_columnValveVersion = value;
               OnPropertyChanged("ColumnValveVersion");

               //dependent update
               UpdateMaxPressureSpecified();
               UpdateNumColumnValvePositionsSpecified();
               UpdateGenericValve_NumPositionsSpecified();
               UpdateGenericValve_NumPortsSpecified();
               UpdateGenericValve_MaxPressureSpecified();
               // This call overwrites the three generic fields with the fixed valve's ports,
               // positions and pressure whenever a catalogue version is chosen. Callers that must
               // keep their own generic values, such as the copy methods, have to set those fields
               // after setting the version.
               this.UpdateValveInfo();
            }
         }
      }

      /// <summary>
      /// This function updates the specified status of ColumnValveVersion
      /// </summary>
      private void UpdateColumnValveVersionSpecified()
      {
         // This flag needs no column-switching tag capability, unlike MaxPressureSpecified and the
         // generic-field flags. On a module without tag support the version is therefore still
         // marked specified, as long as the valve is installed.
         this.ColumnValveVersionSpecified = this.IsColumnSwitchingValveInstalledSpecified && this.IsColumnSwitchingValveInstalled;
      }

      /// <summary>
      /// Backing field for ColumnValveVersionSpecified. It changes only through
      /// UpdateColumnValveVersionSpecified.
      /// </summary>
      private bool m_columnValveVersionSpecified;
      public bool ColumnValveVersionSpecified
      {
         get
         {
            return m_columnValveVersionSpecified;
         }
         private set
         {
            if (m_columnValveVersionSpecified != value)
            {
               m_columnValveVersionSpecified = value;
               OnPropertyChanged("ColumnValveVersionSpecified");
            }
         }
      }


      /// <summary>
      /// Gets the maximum pressure the valve can handle
      /// </summary>
      public int MaxPressure
      {
         get
         {
            // The pressure is derived from the version on every read and is never stored. For
            // example, Item9Port8Positions400Bar returns 400 and Item14Port6Positions1200Bar
            // returns 1200.
            switch (ColumnValveVersion)
            {
               case ValveVersionEnum.Item13Port12Positions200Bar:
               case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                  return 200;

               case ValveVersionEnum.Item9Port8Positions400Bar:
                  return 400;

               // The unsuffixed versions Item6Port2Positions, Item10Port2Positions and
               // Item9Port8Positions fall into the 600 group. This matches the 600 bar labels that
               // the display methods show for them when tag support is present.
               case ValveVersionEnum.Item6Port2Positions:
               case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
               case ValveVersionEnum.Item10Port2Positions:
               case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
               case ValveVersionEnum.Item9Port8Positions:
               case ValveVersionEnum.Item14Port6Positions600Bar:
               case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
               case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
               case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
               case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
               case ValveVersionEnum.Item10Port2Positions600Bar:
               case ValveVersionEnum.Item8Port2Positions600Bar:
                  return 600;

               case ValveVersionEnum.Item6Port2Positions1200Bar:
               case ValveVersionEnum.Item10Port2Positions1200Bar:
               case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
               case ValveVersionEnum.Item9Port8Positions1200Bar:
               case ValveVersionEnum.Item14Port6Positions1200Bar:
               case ValveVersionEnum.Item8Port2Positions1200Bar:
                  return 1200;

               // For a generic valve, the pressure is whatever is stored in
               // GenericValve_MaxPressure. That value can come from the user, from a copy, or from
               // the last fixed valve applied by UpdateValveInfo.
               case ValveVersionEnum.GenericValve:
                  return this.GenericValve_MaxPressure;


               // Any version value not listed above yields 0 rather than throwing.
               default:
                  return 0;
            }
         }
      }

      /// <summary>
      /// All three conditions must hold. For example, with tag support true, the
      /// installed-Specified flag true but IsColumnSwitchingValveInstalled false, the result is
      /// false.
      /// </summary>
      private void UpdateMaxPressureSpecified()
      {
         this.MaxPressureSpecified =
            this.IsColumnSwitchingValveTagSupported &&
            this.IsColumnSwitchingValveInstalledSpecified &&
            this.IsColumnSwitchingValveInstalled;
      }

      /// <summary>
      /// Backing field for MaxPressureSpecified. It is computed in memory, while OnCopyToSerializer
      /// always writes false for the serialized MaxPressureSpecified regardless of this value.
      /// </summary>
      private bool m_maxPressureSpecified;
      public bool MaxPressureSpecified
      {
         get
         {
            return m_maxPressureSpecified;
         }
         private set
         {
            if (value != m_maxPressureSpecified)
            {
               m_maxPressureSpecified = value;
               OnPropertyChanged("MaxPressureSpecified");
            }
         }
      }

      /// <summary>
      /// Gets the number of valve positions
      /// </summary>
      [NoLimitCheck(true)]
      [IncludeIntoReport(false)]
      public int NumColumnValvePositions
      {
         // A generic valve reports the user-entered position count. Every other version asks
         // LCValveDeviceHelper for the count belonging to that version.
         get
         {
            if (ColumnValveVersion == ValveVersionEnum.GenericValve)
            {
               return this.GenericValve_NumPositions;
            }
            else
            {
               return LCValveDeviceHelper.GetNumberOfPositions(ColumnValveVersion);
            }
         }
      }

      /// <summary>
      /// Like ColumnValveVersionSpecified, this flag ignores the tag capability. It depends only on
      /// the installed-Specified flag and the installed state.
      /// </summary>
      private void UpdateNumColumnValvePositionsSpecified()
      {
         this.NumColumnValvePositionsSpecified = this.IsColumnSwitchingValveInstalledSpecified && this.IsColumnSwitchingValveInstalled;
      }

      /// <summary>
      /// Backing field for NumColumnValvePositionsSpecified. It changes only through
      /// UpdateNumColumnValvePositionsSpecified.
      /// </summary>
      private bool m_numColumnValvePositionsSpecified;
      public bool NumColumnValvePositionsSpecified
      {
         get
         {
            return m_numColumnValvePositionsSpecified;
         }
         private set
         {
            if (value != m_numColumnValvePositionsSpecified)
            {
               m_numColumnValvePositionsSpecified = value;
               OnPropertyChanged("NumColumnValvePositionsSpecified");
            }
         }
      }


      /// <summary>
      /// serializer variable for the user generic valve number of ports
      /// </summary>
      private int m_genericValve_NumPorts;

      /// <summary>
      /// Gets or sets the user generic valve number of ports
      /// </summary>
      public int GenericValve_NumPorts
      {
         get
         {
            return this.m_genericValve_NumPorts;
         }
         // The setter accepts any int, including zero and negative values. The 1 to 99 range is
         // enforced only later, by CheckGenericValveConfiguration during the consistency check.
         set
         {
            if (value != this.m_genericValve_NumPorts)
            {
               this.m_genericValve_NumPorts = value;
               OnPropertyChanged("GenericValve_NumPorts");
            }
         }
      }

      /// <summary>
      /// Four conditions must all hold, the last being that the version is GenericValve. For
      /// example, selecting Item8Port2Positions600Bar on an installed, tag-capable module turns
      /// this flag false, even though UpdateValveInfo still fills the backing value with 8.
      /// </summary>
      private void UpdateGenericValve_NumPortsSpecified()
      {

         this.GenericValve_NumPortsSpecified =
            this.IsColumnSwitchingValveTagSupported &&
            this.IsColumnSwitchingValveInstalledSpecified &&
            this.IsColumnSwitchingValveInstalled &&
            this.ColumnValveVersion == ValveVersionEnum.GenericValve;
      }

      /// <summary>
      /// Backing field for GenericValve_NumPortsSpecified. OnCopyToSerializer copies it into the
      /// serializer's matching Specified flag.
      /// </summary>
      bool m_genericValve_NumPortsSpecified;
      public bool GenericValve_NumPortsSpecified
      {
         get
         {
            return m_genericValve_NumPortsSpecified;
         }
         private set
         {
            if (value != m_genericValve_NumPortsSpecified)
            {
               m_genericValve_NumPortsSpecified = value;
               OnPropertyChanged("GenericValve_NumPortsSpecified");
            }
         }
      }


      /// <summary>
      /// serializer variable for the user generic valve number of positions
      /// </summary>
      private int m_genericValve_NumPositions;

      /// <summary>
      /// Gets or sets the user generic valve number of positions
      /// </summary>
      public int GenericValve_NumPositions
      {
         get
         {
            return m_genericValve_NumPositions;
         }
         // The setter has no range check and no dependent update. Values outside 1 to 31 are
         // reported only by CheckGenericValveConfiguration.
         set
         {
            if (value != m_genericValve_NumPositions)
            {
               m_genericValve_NumPositions = value;
               OnPropertyChanged("GenericValve_NumPositions");
            }
         }
      }

      /// <summary>
      /// This uses the same four-way condition as the port-count flag. The three generic-field
      /// flags therefore always change together.
      /// </summary>
      private void UpdateGenericValve_NumPositionsSpecified()
      {
         this.GenericValve_NumPositionsSpecified =
            this.IsColumnSwitchingValveTagSupported &&
            this.IsColumnSwitchingValveInstalledSpecified &&
            this.IsColumnSwitchingValveInstalled &&
            this.ColumnValveVersion == ValveVersionEnum.GenericValve;
      }

      /// <summary>
      /// Backing field for GenericValve_NumPositionsSpecified. It changes only through
      /// UpdateGenericValve_NumPositionsSpecified.
      /// </summary>
      bool m_genericValve_NumPositionsSpecified;
      public bool GenericValve_NumPositionsSpecified
      {
         get
         {
            return m_genericValve_NumPositionsSpecified;
         }
         private set
         {
            if (value != m_genericValve_NumPositionsSpecified)
            {
               m_genericValve_NumPositionsSpecified = value;
               OnPropertyChanged("GenericValve_NumPositionsSpecified");
            }
         }
      }

      /// <summary>
      /// serializer variable for the user generic valve maximum pressure
      /// </summary>
      private int m_genericValve_MaxPressure;

      /// <summary>
      /// Gets or sets the user generic valve maximum pressure
      /// </summary>
      public int GenericValve_MaxPressure
      {
         get
         {
            return m_genericValve_MaxPressure;
         }
         // Stored without a range check. The consistency check later rejects values at or below 0
         // and values above 1200.
         set
         {
            if (value != m_genericValve_MaxPressure)
            {
               m_genericValve_MaxPressure = value;
               OnPropertyChanged("GenericValve_MaxPressure");
            }
         }
      }

      /// <summary>
      /// This uses the same four-way condition as the other two generic-field flags. MaxPressure
      /// reads the stored value only while the version is GenericValve.
      /// </summary>
      private void UpdateGenericValve_MaxPressureSpecified()
      {
         this.GenericValve_MaxPressureSpecified =
            this.IsColumnSwitchingValveTagSupported &&
            this.IsColumnSwitchingValveInstalledSpecified &&
            this.IsColumnSwitchingValveInstalled &&
            this.ColumnValveVersion == ValveVersionEnum.GenericValve;
      }

      /// <summary>
      /// Backing field for GenericValve_MaxPressureSpecified. It is written to the serializer
      /// alongside the pressure value.
      /// </summary>
      bool m_genericValve_MaxPressureSpecified;
      public bool GenericValve_MaxPressureSpecified
      {
         get
         {
            return m_genericValve_MaxPressureSpecified;
         }
         private set
         {
            if (value != m_genericValve_MaxPressureSpecified)
            {
               m_genericValve_MaxPressureSpecified = value;
               OnPropertyChanged("GenericValve_MaxPressureSpecified");
            }
         }
      }

      /// <summary>
      /// Update the valve information for generic valve fields
      /// </summary>
      private void UpdateValveInfo()
      {
         // GenericValve has no case here, so choosing it leaves the three fields with the values
         // of the previously selected fixed valve. For example, switching from
         // Item14Port6Positions600Bar to GenericValve starts the generic valve at 14 ports, 6
         // positions and 600 bar. Each assignment raises its own notification only if the value
         // differs.
         switch (ColumnValveVersion)
         {
            // The plain, bio-inert and micro 6-port variants share the same port, position and
            // pressure values. They are grouped so that all three produce 6/2/600.
            case ValveVersionEnum.Item6Port2Positions:
            case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
            case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
               this.GenericValve_NumPorts = 6;
               this.GenericValve_NumPositions = 2;
               this.GenericValve_MaxPressure = 600;
               break;

            case ValveVersionEnum.Item6Port2Positions1200Bar:
               this.GenericValve_NumPorts = 6;
               this.GenericValve_NumPositions = 2;
               this.GenericValve_MaxPressure = 1200;
               break;

            case ValveVersionEnum.Item10Port2Positions:
            case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
            case ValveVersionEnum.Item10Port2Positions600Bar:
               this.GenericValve_NumPorts = 10;
               this.GenericValve_NumPositions = 2;
               this.GenericValve_MaxPressure = 600;
               break;

            case ValveVersionEnum.Item10Port2Positions1200Bar:
            case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
               this.GenericValve_NumPorts = 10;
               this.GenericValve_NumPositions = 2;
               this.GenericValve_MaxPressure = 1200;
               break;

            case ValveVersionEnum.Item9Port8Positions:
            case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
               this.GenericValve_NumPorts = 9;
               this.GenericValve_NumPositions = 8;
               this.GenericValve_MaxPressure = 600;
               break;

            case ValveVersionEnum.Item9Port8Positions1200Bar:
               this.GenericValve_NumPorts = 9;
               this.GenericValve_NumPositions = 8;
               this.GenericValve_MaxPressure = 1200;
               break;

            // This 9-port version is the only 400 bar entry, so it needs its own case instead of
            // joining the 600 bar 9-port group above.
            case ValveVersionEnum.Item9Port8Positions400Bar:
               this.GenericValve_NumPorts = 9;
               this.GenericValve_NumPositions = 8;
               this.GenericValve_MaxPressure = 400;
               break;

            case ValveVersionEnum.Item14Port6Positions1200Bar:
               this.GenericValve_NumPorts = 14;
               this.GenericValve_NumPositions = 6;
               this.GenericValve_MaxPressure = 1200;
               break;

            case ValveVersionEnum.Item14Port6Positions600Bar:
            case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
               this.GenericValve_NumPorts = 14;
               this.GenericValve_NumPositions = 6;
               this.GenericValve_MaxPressure = 600;
               break;

            case ValveVersionEnum.Item13Port12Positions200Bar:
            case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
               this.GenericValve_NumPorts = 13;
               this.GenericValve_NumPositions = 12;
               this.GenericValve_MaxPressure = 200;
               break;

            case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
               this.GenericValve_NumPorts = 10;
               this.GenericValve_NumPositions = 4;
               this.GenericValve_MaxPressure = 600;
               break;

            case ValveVersionEnum.Item8Port2Positions600Bar:
               this.GenericValve_NumPorts = 8;
               this.GenericValve_NumPositions = 2;
               this.GenericValve_MaxPressure = 600;
               break;

            case ValveVersionEnum.Item8Port2Positions1200Bar:
               this.GenericValve_NumPorts = 8;
               this.GenericValve_NumPositions = 2;
               this.GenericValve_MaxPressure = 1200;
               break;
         }
      }

      #endregion

      #region configuration capability

      /// <summary>
      /// Creates a "IConfigurationCapability" implementation object which is 
      /// used to create COnfig objects
      /// </summary>
      /// <param name="serviceprovider">service provider</param>
      /// <param name="service">Business object service</param>
      /// <param name="boAccess">temporary config cache</param>
      /// <param name="moduleType">modulename & type</param>
      /// <returns>configuration capability</returns>
      internal static IConfigurationCapability CreateConfigurationCapability(IServiceProvider serviceprovider,
         IBOService service,
         ITemporaryConfigBOAccess boAccess,
         string moduleType)
      {
         // Each call builds a new capability object that carries the four services. That object
         // later constructs ColumnCompConfig instances through CreateConfig.
         return new MyConfigurationCapability(serviceprovider, service, boAccess, moduleType);
      }

      /// <summary>
      /// Implements the configuration capability.
      /// Its responsibility is to create a configuration object.
      /// </summary>
      private class MyConfigurationCapability : ConfigPart.ConfigurationCapabilityBase
      {
         /// <summary>
         /// Initializes a new instance of the <see cref="MyConfigurationCapability"/> class.
         /// </summary>
         /// <param name="serviceprovider">service provider</param>
         /// <param name="service">Business object service</param>
         /// <param name="boAccess">temporary config cache</param>
         /// <param name="moduleType">modulename & type</param>
         public MyConfigurationCapability(IServiceProvider serviceprovider,
            IBOService service,
            ITemporaryConfigBOAccess boAccess,
            string moduleType)
            : base(serviceprovider, service, boAccess, moduleType)
         {
         }

         /// <summary>
         /// Create a configuration object.
         /// </summary>
         /// <param name="isInfrastructure">Flag that indicates that the object to be created represents an infrastructure BO.</param>
         /// <param name="deviceCapability">Device capability object.</param>
         /// <param name="defaultData">An optional default data which allow for safety which allows for empty members in the serialized data.</param>
         /// <returns>
         /// A instance of a configuration class derived from ConfigBaseType.
         /// </returns>
         protected override ConfigBaseType CreateConfig(bool isInfrastructure, DeviceCapabilityBaseType deviceCapability, ConfigBaseType defaultData)
         {
            // The framework passes base types, so they are cast to the column-compartment types
            // here. An object of another concrete type throws InvalidCastException, while a null
            // defaultData passes through the cast unchanged.
            return new ColumnCompConfig(this, isInfrastructure, (ColumnCompDeviceCapabilityType)deviceCapability, (ColumnCompConfig)defaultData);
         }
      }

      /// <summary>
      /// constructor
      /// </summary>
      /// <param name="configCapability">configuration capability</param>
      /// <param name="isInfrastructure">flag for infrastructure data</param>
      /// <param name="deviceCapability">device capability object</param>
      /// <param name="defaultData">default configuration</param>
      internal ColumnCompConfig(IConfigurationCapability configCapability,
         bool isInfrastructure,
         ColumnCompDeviceCapabilityType deviceCapability,
         ColumnCompConfig defaultData)
         : base(configCapability,
         isInfrastructure,
         deviceCapability,
         defaultData)
      {
         // The capability cache must be filled first, because every Specified calculation below
         // reads IsColumnSwitchingValveSupported or IsColumnSwitchingValveTagSupported.
         UpdateCapabilitiesBackingFields();
         // These calls are made explicitly because the cached-capability setters cascade only on a
         // change. If a capability stays at its default of false, nothing would otherwise run.
         UpdateIsColumnSwitchingValveInstalledSpecified();
         this.UpdateColumnValveVersionSpecified();
         UpdateMaxPressureSpecified();
         UpdateNumColumnValvePositionsSpecified();
         UpdateGenericValve_NumPortsSpecified();
         UpdateGenericValve_NumPositionsSpecified();
         UpdateGenericValve_MaxPressureSpecified();
         
         // This aligns the generic fields with whatever version the base constructor left in
         // place. A fixed valve therefore starts with matching port, position and pressure values.
         UpdateValveInfo();
      }

      /// <summary>
      /// Notification that the capabilities have changed.
      /// </summary>
      protected override void OnCapabilityChange()
      {
         // The base class updates its state before the cache is refreshed from DeviceCapability.
         // The refresh then cascades through the setters into every Specified flag that depends on
         // the changed capability.
         base.OnCapabilityChange();
         UpdateCapabilitiesBackingFields();
      }

      /// <summary>
      /// This function updates the cached capability values
      /// </summary>
      private void UpdateCapabilitiesBackingFields()
      {
          // Both values are read through the typed DeviceCapability property. Assigning them
          // through the setters, not the backing fields, is what triggers the dependent flag
          // updates.
          this.IsColumnSwitchingValveSupported = DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveSupported;
          this.IsColumnSwitchingValveTagSupported = DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveTagSupported;
      }

      /// <summary>
      /// Gets whether the ColumnSwitchingValveTag is supported
      /// </summary>
      [NoLimitCheck(true)]
      [IncludeIntoReport(false)]
      private bool IsColumnSwitchingValveTagSupported
      {
         get
         {
            return this.m_isColumnSwitchingValveTagSupported;
         }
         set
         {
            // A change in tag support recomputes only the flags whose conditions include it or sit
            // alongside it. The installed-Specified and version-Specified flags are left alone,
            // since they do not read this value.
            if (m_isColumnSwitchingValveTagSupported != value)
            {
               m_isColumnSwitchingValveTagSupported = value;

               //dependent update
               UpdateMaxPressureSpecified();
               UpdateNumColumnValvePositionsSpecified();
               UpdateGenericValve_NumPositionsSpecified();
               UpdateGenericValve_NumPortsSpecified();
               UpdateGenericValve_MaxPressureSpecified();
            }
         }
      }

      #endregion

      #region mapping

      /// <summary>
      /// Map a ColumnCompSerializer.ValveVersionEnum to a ValveVersionEnum
      /// </summary>
      /// <param name="src">The value to be mapped</param>
      /// <returns>The mapped value</returns>
      public static ValveVersionEnum MapValveVersion(Serializer.ValveVersionEnum src)
      {
         // This is a one-to-one, name-for-name translation from the serializer's enum to the
         // business enum. Any value not listed throws ArgumentOutOfRangeException instead of being
         // silently mapped.
         switch (src)
         {
            case Serializer.ValveVersionEnum.Item6Port2Positions:
               return ValveVersionEnum.Item6Port2Positions;
            case Serializer.ValveVersionEnum.Item6Port2Positions1200Bar:
               return ValveVersionEnum.Item6Port2Positions1200Bar;
            case Serializer.ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
               return ValveVersionEnum.Item6Port2PositionsBioInert600Bar;
            case Serializer.ValveVersionEnum.Item10Port2Positions:
               return ValveVersionEnum.Item10Port2Positions;
            case Serializer.ValveVersionEnum.Item10Port2Positions1200Bar:
               return ValveVersionEnum.Item10Port2Positions1200Bar;
            case Serializer.ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
               return ValveVersionEnum.Item10Port2PositionsBioInert600Bar;
            case Serializer.ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
               return ValveVersionEnum.Item10Port2PositionsMicro1200Bar;
            case Serializer.ValveVersionEnum.Item9Port8Positions:
               return ValveVersionEnum.Item9Port8Positions;
            case Serializer.ValveVersionEnum.Item9Port8Positions1200Bar:
               return ValveVersionEnum.Item9Port8Positions1200Bar;
            case Serializer.ValveVersionEnum.Item9Port8Positions400Bar:
               return ValveVersionEnum.Item9Port8Positions400Bar;
            case Serializer.ValveVersionEnum.Item14Port6Positions1200Bar:
               return ValveVersionEnum.Item14Port6Positions1200Bar;
            case Serializer.ValveVersionEnum.Item14Port6Positions600Bar:
               return ValveVersionEnum.Item14Port6Positions600Bar;
            case Serializer.ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
               return ValveVersionEnum.Item14Port6PositionsBioInert600Bar;
            case Serializer.ValveVersionEnum.GenericValve:
               return ValveVersionEnum.GenericValve;
            case Serializer.ValveVersionEnum.Item13Port12Positions200Bar:
               return ValveVersionEnum.Item13Port12Positions200Bar;
            case Serializer.ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
               return ValveVersionEnum.Item13Port12PositionsBioInert200Bar;
            case Serializer.ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
               return ValveVersionEnum.Item10Port4PositionsBioInert600Bar;
            case Serializer.ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
               return ValveVersionEnum.Item9Port8PositionsBioInert600Bar;
            case Serializer.ValveVersionEnum.Item6Port2PositionsMicro600Bar:
               return ValveVersionEnum.Item6Port2PositionsMicro600Bar;
            case Serializer.ValveVersionEnum.Item10Port2Positions600Bar:
               return ValveVersionEnum.Item10Port2Positions600Bar;
            case Serializer.ValveVersionEnum.Item8Port2Positions600Bar:
               return ValveVersionEnum.Item8Port2Positions600Bar;
            case Serializer.ValveVersionEnum.Item8Port2Positions1200Bar:
               return ValveVersionEnum.Item8Port2Positions1200Bar;
            default:
               throw new ArgumentOutOfRangeException(String.Format("Invalid valve version enum {0}", src));
         }
      }

      /// <summary>
      /// Map a ValveVersionEnum to a ColumnCompSerializer.ValveVersionEnum
      /// </summary>
      /// <param name="src">The value to be mapped</param>
      /// <returns>The mapped value</returns>
      public static Serializer.ValveVersionEnum MapValveVersion(ValveVersionEnum src)
      {
         // This is the reverse of the mapping above and covers the same set of versions.
         // OnCopyToSerializer uses it, so adding a version means adding a case to both mappings.
         switch (src)
         {
            case ValveVersionEnum.Item6Port2Positions:
               return Serializer.ValveVersionEnum.Item6Port2Positions;
            case ValveVersionEnum.Item6Port2Positions1200Bar:
               return Serializer.ValveVersionEnum.Item6Port2Positions1200Bar;
            case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
               return Serializer.ValveVersionEnum.Item6Port2PositionsBioInert600Bar;
            case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
               return Serializer.ValveVersionEnum.Item6Port2PositionsMicro600Bar;
            case ValveVersionEnum.Item10Port2Positions:
               return Serializer.ValveVersionEnum.Item10Port2Positions;
            case ValveVersionEnum.Item10Port2Positions1200Bar:
               return Serializer.ValveVersionEnum.Item10Port2Positions1200Bar;
            case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
               return Serializer.ValveVersionEnum.Item10Port2PositionsBioInert600Bar;
            case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
               return Serializer.ValveVersionEnum.Item10Port2PositionsMicro1200Bar;
            case ValveVersionEnum.Item10Port2Positions600Bar:
               return Serializer.ValveVersionEnum.Item10Port2Positions600Bar;
            case ValveVersionEnum.Item9Port8Positions:
               return Serializer.ValveVersionEnum.Item9Port8Positions;
            case ValveVersionEnum.Item9Port8Positions1200Bar:
               return Serializer.ValveVersionEnum.Item9Port8Positions1200Bar;
            case ValveVersionEnum.Item9Port8Positions400Bar:
               return Serializer.ValveVersionEnum.Item9Port8Positions400Bar;
            case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
               return Serializer.ValveVersionEnum.Item9Port8PositionsBioInert600Bar;
            case ValveVersionEnum.Item14Port6Positions1200Bar:
               return Serializer.ValveVersionEnum.Item14Port6Positions1200Bar;
            case ValveVersionEnum.Item14Port6Positions600Bar:
               return Serializer.ValveVersionEnum.Item14Port6Positions600Bar;
            case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
               return Serializer.ValveVersionEnum.Item14Port6PositionsBioInert600Bar;
            case ValveVersionEnum.Item13Port12Positions200Bar:
               return Serializer.ValveVersionEnum.Item13Port12Positions200Bar;
            case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
               return Serializer.ValveVersionEnum.Item13Port12PositionsBioInert200Bar;
            case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
               return Serializer.ValveVersionEnum.Item10Port4PositionsBioInert600Bar;
            case ValveVersionEnum.Item8Port2Positions600Bar:
               return Serializer.ValveVersionEnum.Item8Port2Positions600Bar;
            case ValveVersionEnum.Item8Port2Positions1200Bar:
               return Serializer.ValveVersionEnum.Item8Port2Positions1200Bar;
            case ValveVersionEnum.GenericValve:
               return Serializer.ValveVersionEnum.GenericValve;
            default:
               throw new ArgumentOutOfRangeException(String.Format("Invalid valve version enum {0}", src));
         }
      }
      #endregion

      #region string functions

      /// <summary>
      /// Returns the appropriate valve version for displaying with the string
      /// </summary>
      /// <param name="columnValveVersion">The valve version</param>
      /// <param name="isColumnSwitchingValveSupported">flag for ColumnSwitchingValveTag</param>
      /// <returns>The right string version</returns>
      private static string GetValveVersionDisplayString(ValveVersionEnum columnValveVersion, bool isColumnSwitchingValveSupported)
      {
         // Two label tables are used. Without the capability only the two basic 2-position
         // versions have labels. With it, the unsuffixed versions are shown under their 600 bar
         // names, except Item10Port2Positions.
         if (!isColumnSwitchingValveSupported)
         {
            // Every other version falls through to the empty string at the end. For example,
            // Item9Port8Positions400Bar with the flag false yields an empty label.
            switch (columnValveVersion)
            {
               case ValveVersionEnum.Item6Port2Positions:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2Positions;
               case ValveVersionEnum.Item10Port2Positions:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2Positions;
               default:
                  break;
            }
         }
         else
         {
            // Item6Port2Positions and Item9Port8Positions are relabelled here with their 600 bar
            // resource strings. Item10Port2Positions, further down, keeps its plain label.
            switch (columnValveVersion)
            {
               case ValveVersionEnum.Item6Port2Positions:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2Positions600Bar;

               case ValveVersionEnum.Item6Port2Positions1200Bar:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2Positions1200Bar;

               case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsBioInert600Bar;

               case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsMicro600Bar;

               case ValveVersionEnum.Item10Port2Positions1200Bar:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2Positions1200Bar;

               case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2PositionsBioInert600Bar;

               case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2PositionsMicro1200Bar;

               case ValveVersionEnum.Item10Port2Positions600Bar:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2Positions600Bar;

               case ValveVersionEnum.Item9Port8Positions:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item9Port8Positions600Bar;

               case ValveVersionEnum.Item9Port8Positions1200Bar:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item9Port8Positions1200Bar;

               case ValveVersionEnum.Item9Port8Positions400Bar:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item9Port8Positions400Bar;

               case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item9Port8PositionsBioInert600Bar;

               case ValveVersionEnum.Item14Port6Positions1200Bar:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item14Port6Positions1200Bar;

               case ValveVersionEnum.Item14Port6Positions600Bar:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item14Port6Positions600Bar;

               case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item14Port6PositionsBioInert600Bar;

               case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item13Port12PositionsBioInert200Bar;

               case ValveVersionEnum.Item13Port12Positions200Bar:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item13Port12Positions200Bar;

               case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port4PositionsBioInert600Bar;

               case ValveVersionEnum.GenericValve:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_GenericValve;

               case ValveVersionEnum.Item10Port2Positions:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2Positions;

               case ValveVersionEnum.Item8Port2Positions600Bar:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item8Port2Positions600Bar;

               case ValveVersionEnum.Item8Port2Positions1200Bar:
                  return ColumnCompConfigResources.Enum_ValveVersionEnum_Item8Port2Positions1200Bar;

               default:
                  break;
            }
         }

         // This is reached for a version missing from the active table. Callers then receive an
         // empty display text rather than an exception.
         return String.Empty;
      }

      /// <summary>
      /// Returns the display string of the configured valve version
      /// </summary>
      /// <param name="config">The configuration</param>
      /// <returns>The valve version string</returns>
      public static string GetValveVersionString(ColumnCompConfig config)
      {
         // This starts empty, so an unlisted version returns an empty string.
         string valveVersionString = "";
         // The tag flag is read straight from the device capability rather than from the cached
         // field. It decides whether the three unsuffixed versions are labelled with or without
         // "600 bar".
         bool isTagSupported = config.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveTagSupported;

         switch (config.ColumnValveVersion)
         {
            case ValveVersionEnum.Item6Port2Positions:
               // With tag support, the plain 6-port valve is shown as the 600 bar variant,
               // matching the 600 that MaxPressure returns for it.
               valveVersionString = isTagSupported
                  ? ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2Positions600Bar
                  : ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2Positions;
               break;
            case ValveVersionEnum.Item6Port2Positions1200Bar:
               valveVersionString = ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2Positions1200Bar;
               break;
            case ValveVersionEnum.Item6Port2PositionsBioInert600Bar:
               valveVersionString = ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsBioInert600Bar;
               break;
            case ValveVersionEnum.Item10Port2Positions:
               valveVersionString = isTagSupported
                  ? ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2Positions600Bar
                  : ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2Positions;
               break;
            case ValveVersionEnum.Item10Port2Positions1200Bar:
               valveVersionString = ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2Positions1200Bar;
               break;
            case ValveVersionEnum.Item10Port2PositionsBioInert600Bar:
               valveVersionString = ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2PositionsBioInert600Bar;
               break;
            case ValveVersionEnum.Item10Port2PositionsMicro1200Bar:
               valveVersionString = ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2PositionsMicro1200Bar;
               break;
            case ValveVersionEnum.Item9Port8Positions:
               valveVersionString = isTagSupported
                  ? ColumnCompConfigResources.Enum_ValveVersionEnum_Item9Port8Positions600Bar
                  : ColumnCompConfigResources.Enum_ValveVersionEnum_Item9Port8Positions;
               break;
            case ValveVersionEnum.Item9Port8Positions1200Bar:
               valveVersionString = ColumnCompConfigResources.Enum_ValveVersionEnum_Item9Port8Positions1200Bar;
               break;
            case ValveVersionEnum.Item9Port8Positions400Bar:
               valveVersionString = ColumnCompConfigResources.Enum_ValveVersionEnum_Item9Port8Positions400Bar;
               break;
            case ValveVersionEnum.Item14Port6Positions1200Bar:
               valveVersionString = ColumnCompConfigResources.Enum_ValveVersionEnum_Item14Port6Positions1200Bar;
               break;
            case ValveVersionEnum.Item14Port6Positions600Bar:
               valveVersionString = ColumnCompConfigResources.Enum_ValveVersionEnum_Item14Port6Positions600Bar;
               break;
            case ValveVersionEnum.Item14Port6PositionsBioInert600Bar:
               valveVersionString = ColumnCompConfigResources.Enum_ValveVersionEnum_Item14Port6PositionsBioInert600Bar;
               break;
            case ValveVersionEnum.GenericValve:
               // The format receives positions, ports and pressure in that order. MaxPressure
               // returns GenericValve_MaxPressure here, so a 4-position, 10-port, 300 bar generic
               // valve fills the placeholders with 4, 10 and 300.
               valveVersionString = String.Format(ColumnCompConfigResources.Enum_ValveVersionEnum_GenericValveFormat, config.GenericValve_NumPositions, config.GenericValve_NumPorts, config.MaxPressure);
               break;
            case ValveVersionEnum.Item13Port12Positions200Bar:
               valveVersionString = ColumnCompConfigResources.Enum_ValveVersionEnum_Item13Port12Positions200Bar;
               break;
            case ValveVersionEnum.Item13Port12PositionsBioInert200Bar:
               valveVersionString = ColumnCompConfigResources.Enum_ValveVersionEnum_Item13Port12PositionsBioInert200Bar;
               break;
            case ValveVersionEnum.Item10Port4PositionsBioInert600Bar:
               valveVersionString = ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port4PositionsBioInert600Bar;
               break;
            case ValveVersionEnum.Item9Port8PositionsBioInert600Bar:
               valveVersionString = ColumnCompConfigResources.Enum_ValveVersionEnum_Item9Port8PositionsBioInert600Bar;
               break;
            case ValveVersionEnum.Item6Port2PositionsMicro600Bar:
               valveVersionString = ColumnCompConfigResources.Enum_ValveVersionEnum_Item6Port2PositionsMicro600Bar;
               break;
            case ValveVersionEnum.Item10Port2Positions600Bar:
               valveVersionString = ColumnCompConfigResources.Enum_ValveVersionEnum_Item10Port2Positions600Bar;
               break;
            case ValveVersionEnum.Item8Port2Positions600Bar:
               valveVersionString = ColumnCompConfigResources.Enum_ValveVersionEnum_Item8Port2Positions600Bar;
               break;
            case ValveVersionEnum.Item8Port2Positions1200Bar:
               valveVersionString = ColumnCompConfigResources.Enum_ValveVersionEnum_Item8Port2Positions1200Bar;
               break;
         }

         return valveVersionString;
      }

      #endregion

      #region IBusinessObject member functions

      /// <summary>
      /// client entry for validation check
      /// </summary>
      /// <param name="context">Validation context.</param>
      /// <param name="errors">Output errors</param>
      protected override void OnCheckConfigConsistency(IValidationContext context, List<BOValidationError> errors)
      {
         // The base checks run first. Generic-field errors are then appended before the version
         // error, so that order appears in the errors list.
         base.OnCheckConfigConsistency(context, errors);

         //check generic valve input fields
         CheckGenericValveConfiguration(errors);

         //check valve version is valid
         CheckValveVersion(errors);
      }

      /// <summary>
      /// checks against of the valve version is correct dependent on the supported capabilities of the module
      /// </summary>
      /// <param name="errors">output errors</param>
      private void CheckValveVersion(List<BOValidationError> errors)
      {
         // Support is judged with the tag capability, while the error label is built with the
         // switching-valve capability. The text therefore comes from whichever label table that
         // second flag selects.
         if (!IsColumnValveVersionSupported(this.ColumnValveVersion, this.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveTagSupported))
         {
            errors.Add(new BOValidationError("ColumnValveVersion", //parameter
            string.Format(ColumnCompConfigResources.Validation_ErrorValveVersion, GetValveVersionDisplayString(ColumnValveVersion, this.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveSupported)), //message
            this, //validation object
            this.Root)); //root object of validation context
         }
      }

      /// <summary>
      /// check that the provided valve version is a supported valve version
      /// </summary>
      /// <param name="columnValve">valve version of the module</param>
      /// <param name="isColumnSwitchingValveTagSupported">flag for ColumnSwitchingValveTag</param>
      /// <returns>whether supported</returns>
      private static bool IsColumnValveVersionSupported(ValveVersionEnum columnValve, bool isColumnSwitchingValveTagSupported)
      {
         // Without tag support, only the two basic 2-position versions pass. For example,
         // Item9Port8Positions1200Bar fails here.
         if (!isColumnSwitchingValveTagSupported) //only valid option is 6 or 10 port 2 position
         {
            return ((columnValve == ValveVersionEnum.Item6Port2Positions) || (columnValve == ValveVersionEnum.Item10Port2Positions));
         }
         else //the plain 10 port 2 position version is not supported here
         {
            // With tag support, every version passes except plain Item10Port2Positions. Its 600
            // bar counterpart, Item10Port2Positions600Bar, is the one offered in its place.
            return (columnValve != ValveVersionEnum.Item10Port2Positions);
         }
      }

      /// <summary>
      /// Checks the validity of the generic valve fields
      /// </summary>
      /// <param name="errors">output errors</param>
      private void CheckGenericValveConfiguration(List<BOValidationError> errors)
      {
         // The generic fields are checked only while GenericValve is selected. Out-of-range values
         // left over for a fixed valve produce no error.
         if (ColumnValveVersion == ValveVersionEnum.GenericValve)
         {
            // The valid range is 1 to 1200 inclusive. A value of 0 or 1201 adds an error, while
            // 1200 passes.
            if (GenericValve_MaxPressure <= 0 || GenericValve_MaxPressure > 1200)
            {
               errors.Add(new BOValidationError("GenericValve_MaxPressure", //parameter
                  string.Format(ColumnCompConfigResources.Validation_ErrorPressureEntryLimit, 1, 1200), //message
                  this, //validation object
                  this.Root)); //root object of validation context
            }

            // The ports check is independent of the other two. A generic valve with 0 ports and 40
            // positions therefore yields two separate errors.
            if (GenericValve_NumPorts <= 0 || GenericValve_NumPorts > 99)
            {
               errors.Add(new BOValidationError("GenericValve_NumPorts", //parameter
                  string.Format(ColumnCompConfigResources.Validation_ErrorPortsEntryLimit, 1, 99), //message
                  this, //validation object
                  this.Root)); //root object of validation context
            }

            // Positions must lie between 1 and 31 inclusive. Each check names its own property, so
            // the error can be tied to the offending field.
            if (GenericValve_NumPositions <= 0 || GenericValve_NumPositions > 31)
            {
               errors.Add(new BOValidationError("GenericValve_NumPositions", //parameter
                  string.Format(ColumnCompConfigResources.Validation_ErrorPositionsEntryLimit, 1, 31), //message
                  this, //validation object
                  this.Root)); //root object of validation context
            }
         }
      }
      #endregion

      #region Check functions

      /// <summary>
      /// check if the column valve has a minimum of the given positions
      /// </summary>
      /// <param name="numPositions">number of positions the valve need to have</param>
      /// <returns>flag if valve has that number</returns>
      public bool HasAtLeastNumColumnValvePositions(int numPositions)
      {
         // The comparison uses the derived position count. For example, a generic valve with 4
         // positions returns true for 2 or 4 and false for 6.
         return numPositions <= this.NumColumnValvePositions;
      }
      #endregion

      #region IBusinessObject Members
      /// <summary>
      /// Supplies an empty serializer instance of the matching type. The OnCopyToSerializer
      /// override then fills it.
      /// </summary>
      protected override object CreateSerializerObject()
      {
         return new Serializer.ColumnCompConfig();
      }

      /// <summary>
      /// The source must be a ColumnCompConfig, otherwise each cast throws InvalidCastException.
      /// </summary>
      protected override void OnCopyFrom(IBusinessObject src)
      {
          base.OnCopyFrom(src);
          IsColumnSwitchingValveInstalled = ((ColumnCompConfig)src).IsColumnSwitchingValveInstalled;
          // The version is copied before the generic fields because its setter runs
          // UpdateValveInfo. Reversing the order would overwrite the copied generic values with
          // the fixed valve's ports, positions and pressure.
          ColumnValveVersion = ((ColumnCompConfig)src).ColumnValveVersion;

          // The generic fields are copied last, so the source's values win over those written by
          // UpdateValveInfo. This also carries a customised generic valve across intact.
          GenericValve_NumPositions = ((ColumnCompConfig)src).GenericValve_NumPositions;
          GenericValve_NumPorts = ((ColumnCompConfig)src).GenericValve_NumPorts;
          GenericValve_MaxPressure = ((ColumnCompConfig)src).GenericValve_MaxPressure;
      }

      /// <summary>
      /// The object received must be a Serializer.ColumnCompConfig, otherwise the cast below throws
      /// InvalidCastException.
      /// </summary>
      protected override void OnCopyFromSerializer(object serObj)
      {
         base.OnCopyFromSerializer(serObj);
         Serializer.ColumnCompConfig serializer = (Serializer.ColumnCompConfig)serObj;

         this.IsColumnSwitchingValveInstalled = FromSerBool(serializer.IsColumnSwitchingValveInstalled);
         // The serialized version is translated by MapValveVersion, which throws on an unknown
         // value, before FromSerEnum converts it. Setting the version also triggers
         // UpdateValveInfo, before the generic values are read.
         this.ColumnValveVersion = FromSerEnum<ValveVersionEnum>(MapValveVersion(serializer.ColumnValveVersion));

         // Both branches assign a generic field only when the serializer marks it as specified. An
         // unspecified field keeps the value that UpdateValveInfo or the earlier state left in
         // place. The infrastructure branch converts without a fallback default.
         if (ContainsInfrastructureData)
         {
            if (serializer.GenericValve_NumPositionsSpecified)
            {
               GenericValve_NumPositions = FromSerInt(serializer.GenericValve_NumPositions, serializer.GenericValve_NumPositionsSpecified);
            }
            if (serializer.GenericValve_NumPortsSpecified)
            {
               GenericValve_NumPorts = FromSerInt(serializer.GenericValve_NumPorts, serializer.GenericValve_NumPortsSpecified);
            }
            if (serializer.GenericValve_MaxPressureSpecified)
            {
               GenericValve_MaxPressure = FromSerInt(serializer.GenericValve_MaxPressure, serializer.GenericValve_MaxPressureSpecified);
            }
         }
         else
         {
            // For non-infrastructure data, the conversions also receive the matching field of the
            // Default configuration and a Specified flag. Each cast of Default requires it to be a
            // ColumnCompConfig.
            if (serializer.GenericValve_NumPositionsSpecified)
            {
               GenericValve_NumPositions = FromSerInt(serializer.GenericValve_NumPositions, serializer.GenericValve_NumPositionsSpecified, ((ColumnCompConfig)Default).GenericValve_NumPositions, GenericValve_NumPortsSpecified);
            }
            if (serializer.GenericValve_NumPortsSpecified)
            {
               GenericValve_NumPorts = FromSerInt(serializer.GenericValve_NumPorts, serializer.GenericValve_NumPortsSpecified, ((ColumnCompConfig)Default).GenericValve_NumPorts, GenericValve_NumPortsSpecified);
            }
            if (serializer.GenericValve_MaxPressureSpecified)
            {
               GenericValve_MaxPressure = FromSerInt(serializer.GenericValve_MaxPressure, serializer.GenericValve_MaxPressureSpecified, ((ColumnCompConfig)Default).GenericValve_MaxPressure, GenericValve_MaxPressureSpecified);
            }
         }
      }

      protected override void OnCopyToSerializer(object serObj)
      {
         // The base data is written first. MaxPressure is then written with its Specified flag
         // forced to false, and the generic Specified flags mirror this object's computed flags. A
         // fixed-valve configuration therefore marks its generic fields as unspecified.
         base.OnCopyToSerializer(serObj);
         ((Serializer.ColumnCompConfig)serObj).IsColumnSwitchingValveInstalled = IsColumnSwitchingValveInstalled;
         ((Serializer.ColumnCompConfig)serObj).ColumnValveVersion = MapValveVersion(ColumnValveVersion);
         ((Serializer.ColumnCompConfig)serObj).MaxPressureSpecified = false;
         ((Serializer.ColumnCompConfig)serObj).MaxPressure = MaxPressure;
         ((Serializer.ColumnCompConfig)serObj).GenericValve_NumPositionsSpecified = GenericValve_NumPositionsSpecified;
         ((Serializer.ColumnCompConfig)serObj).GenericValve_NumPositions = GenericValve_NumPositions;
         ((Serializer.ColumnCompConfig)serObj).GenericValve_NumPortsSpecified = GenericValve_NumPortsSpecified;
         ((Serializer.ColumnCompConfig)serObj).GenericValve_NumPorts = GenericValve_NumPorts;
         ((Serializer.ColumnCompConfig)serObj).GenericValve_MaxPressureSpecified = GenericValve_MaxPressureSpecified;
         ((Serializer.ColumnCompConfig)serObj).GenericValve_MaxPressure = GenericValve_MaxPressure;
      }
      #endregion

      /// <summary>
      /// function to map the combo box for the valve versions
      /// </summary>
      /// <param name="columnCompConfigBO">the configuration business object for further checks</param>
      /// <returns>list of enumeration values</returns>
      public static List<EnumerationValue> GetValveVersionEnumStringList(ColumnCompConfigBO columnCompConfigBO)
      {
         // The list starts empty and fills in display order. With tag support it ends with 21
         // entries, without it with 2, plus one more when the current version is unsupported.
         List<EnumerationValue> retList = new List<EnumerationValue>();
         // The tag capability selects both the set of valid versions and the label table used for
         // each entry.
         bool isColumnSwitchingValveTagSupported = columnCompConfigBO.Config.DeviceCapability.SupportedColumnCompCapabilities.IsColumnSwitchingValveTagSupported;

         // A stored version that is no longer valid is added first. The combo box can then still
         // show the current selection instead of losing it.
         if (!IsColumnValveVersionSupported(columnCompConfigBO.Config.ColumnValveVersion, isColumnSwitchingValveTagSupported))
         {
            // The label for this entry uses the inverted tag flag, so it comes from the other
            // table. For example, without tag support, Item6Port2Positions1200Bar gets its 1200
            // bar label instead of an empty string.
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(columnCompConfigBO.Config.ColumnValveVersion, !isColumnSwitchingValveTagSupported), columnCompConfigBO.Config.ColumnValveVersion));
         }

         //Supply the valid options of this enum
         if (!isColumnSwitchingValveTagSupported) //only valid option is 6 or 10 port 2 position
         {
            // Without tag support, only these two entries are offered, matching exactly what
            // IsColumnValveVersionSupported accepts in that case.
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item6Port2Positions, isColumnSwitchingValveTagSupported), ValveVersionEnum.Item6Port2Positions));
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item10Port2Positions, isColumnSwitchingValveTagSupported), ValveVersionEnum.Item10Port2Positions));
         }
         else //add all possible valve versions(valve version or max pressure suffix possible)
         {    
            // These 21 entries are every version IsColumnValveVersionSupported accepts with tag
            // support, that is, all except plain Item10Port2Positions. The plain 6-port and 9-port
            // entries appear under their 600 bar labels.
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item6Port2Positions, isColumnSwitchingValveTagSupported), ValveVersionEnum.Item6Port2Positions));
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item6Port2Positions1200Bar, isColumnSwitchingValveTagSupported), ValveVersionEnum.Item6Port2Positions1200Bar));
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item6Port2PositionsBioInert600Bar, isColumnSwitchingValveTagSupported), ValveVersionEnum.Item6Port2PositionsBioInert600Bar));
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item6Port2PositionsMicro600Bar, isColumnSwitchingValveTagSupported), ValveVersionEnum.Item6Port2PositionsMicro600Bar));
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item8Port2Positions600Bar, isColumnSwitchingValveTagSupported), ValveVersionEnum.Item8Port2Positions600Bar));
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item8Port2Positions1200Bar, isColumnSwitchingValveTagSupported), ValveVersionEnum.Item8Port2Positions1200Bar));
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item10Port2Positions1200Bar, isColumnSwitchingValveTagSupported), ValveVersionEnum.Item10Port2Positions1200Bar));
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item10Port2PositionsBioInert600Bar, isColumnSwitchingValveTagSupported), ValveVersionEnum.Item10Port2PositionsBioInert600Bar));
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item10Port2PositionsMicro1200Bar, isColumnSwitchingValveTagSupported), ValveVersionEnum.Item10Port2PositionsMicro1200Bar));
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item10Port2Positions600Bar, isColumnSwitchingValveTagSupported), ValveVersionEnum.Item10Port2Positions600Bar));
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item9Port8Positions, isColumnSwitchingValveTagSupported), ValveVersionEnum.Item9Port8Positions));
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item9Port8Positions1200Bar, isColumnSwitchingValveTagSupported), ValveVersionEnum.Item9Port8Positions1200Bar));
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item9Port8Positions400Bar, isColumnSwitchingValveTagSupported), ValveVersionEnum.Item9Port8Positions400Bar));
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item9Port8PositionsBioInert600Bar, isColumnSwitchingValveTagSupported), ValveVersionEnum.Item9Port8PositionsBioInert600Bar));
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item14Port6Positions1200Bar, isColumnSwitchingValveTagSupported), ValveVersionEnum.Item14Port6Positions1200Bar));
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item14Port6Positions600Bar, isColumnSwitchingValveTagSupported), ValveVersionEnum.Item14Port6Positions600Bar));
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item14Port6PositionsBioInert600Bar, isColumnSwitchingValveTagSupported), ValveVersionEnum.Item14Port6PositionsBioInert600Bar));
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item13Port12PositionsBioInert200Bar, isColumnSwitchingValveTagSupported), ValveVersionEnum.Item13Port12PositionsBioInert200Bar));
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item13Port12Positions200Bar, isColumnSwitchingValveTagSupported), ValveVersionEnum.Item13Port12Positions200Bar));
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.Item10Port4PositionsBioInert600Bar, isColumnSwitchingValveTagSupported), ValveVersionEnum.Item10Port4PositionsBioInert600Bar));
            // The generic valve comes last. Choosing it keeps the previous valve's ports,
            // positions and pressure as a starting point, because UpdateValveInfo has no case for
            // it.
            retList.Add(new EnumerationValue(GetValveVersionDisplayString(ValveVersionEnum.GenericValve, isColumnSwitchingValveTagSupported), ValveVersionEnum.GenericValve));
         }
         // The list is freshly built on each call, so the caller can use it without affecting
         // later calls.
         return retList;
      }

      #region device capability

      /// <summary>
      /// Returns the strongly typed device capability object.
      /// This property should not be serialized or shown in the reports
      /// </summary>
      [NoLimitCheck(true)]
      [IncludeIntoReport(false)]
      public new ColumnCompDeviceCapabilityType DeviceCapability
      {
         get
         {
            // This hides the base property with a typed view of the same object. The cast throws
            // InvalidCastException if the stored capability is of another type.
            return (ColumnCompDeviceCapabilityType)base.DeviceCapability;
         }
      }
      #endregion
   }
}
