using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	/// This class represent the configuration data of the tray for a fraction collector
	/// </summary>
	public sealed class TrayConfigType : ConfigPart, ITrayConfig, IConfigPart
	{
		/// <summary>
		/// Constant holding the distinguishing index of the left segment tray definition in the tray definitions list
		/// </summary>
		internal const int TRAY_DEFINITION_LEFT_INDEX = 0;

		/// <summary>
		/// Constant holding the distinguishing index of the middle segment tray definition in the tray definitions list
		/// </summary>
		internal const int TRAY_DEFINITION_MIDDLE_INDEX = 1;

		/// <summary>
		/// Constant holding the distinguishing index of the right segment tray definition in the tray definitions list
		/// </summary>
		internal const int TRAY_DEFINITION_RIGHT_INDEX = 2;
		
		/// <summary>
		/// Constant holding the distinguishing index of the front left unit position
		/// </summary>
		internal const int UNIT_POSITION_FRONT_LEFT_INDEX = 0;
		
		/// <summary>
		/// Constant holding the distinguishing index of the back left unit position
		/// </summary>
		internal const int UNIT_POSITION_BACK_LEFT_INDEX = 1;
		
		/// <summary>
		/// Constant holding the distinguishing index of the front right unit position
		/// </summary>
		internal const int UNIT_POSITION_FRONT_RIGHT_INDEX = 2;
		
		/// <summary>
		/// Constant holding the distinguishing index of the back right unit position
		/// </summary>
        internal const int UNIT_POSITION_BACK_RIGHT_INDEX = 3;

        private FractionCollectorConfigResourceMapper m_ResourceMapper
            = new FractionCollectorConfigResourceMapper(FractionCollectorConfigResources.ResourceManager);
        

		/// <summary>
		/// The field's value for property tray definitions.
		/// </summary>
        private BindingListWithReadOnlyInterface<TrayDefinitionType, ITrayDefinition> m_trayDefinitionsField =
			new BindingListWithReadOnlyInterface<TrayDefinitionType, ITrayDefinition>();

		/// <summary>
		/// The field's value for property root.
		/// </summary>
        private FractionCollectorConfig m_rootField;

		/// <summary>
		/// The field's value for property default config.
		/// </summary>
        private TrayConfigType m_defaultDataField;

		/// <summary>
		/// The field's value which informs whether the tray type can be specified or not.
		/// </summary>
		private bool m_trayTypeSpecifiedAvailable;

		/// <summary>
		/// The field's value for property tray type left.
		/// </summary>
		private TrayType m_trayTypeLeftField;

		/// <summary>
		/// The field's value for property for informing if tray type left has to be saved or not
		/// </summary>
		private bool m_trayTypeLeftSpecifiedField;

		/// <summary>
		/// The field's value for property tray type middle.
		/// </summary>
		private TrayType m_trayTypeMiddleField;

		/// <summary>
		/// The field's value for property for informing if tray type middle has to be saved or not
		/// </summary>
		private bool m_trayTypeMiddleSpecifiedField;

		/// <summary>
		/// The field's value for property tray type right.
		/// </summary>
		private TrayType m_trayTypeRightField;

		/// <summary>
		/// The field's value for property for informing if tray type right has to be saved or not
		/// </summary>
		private bool m_trayTypeRightSpecifiedField;

		/// <summary>
		/// The field's value for property plate type.
		/// </summary>
		private string m_plateTypeField;

		/// <summary>
		/// The field's value for property for informing if plate type has to be saved or not
		/// </summary>
		private bool m_plateTypeSpecifiedField;

		/// <summary>
		/// The field's value for property front left installed.
		/// </summary>
		private bool m_frontLeftInstalledField;

		/// <summary>
		/// The field's value for property for informing if front left installed has to be saved or not
		/// </summary>
		private bool m_frontLeftInstalledSpecifiedField;

		/// <summary>
		/// The field's value for property back left installed.
		/// </summary>
		private bool m_backLeftInstalledField;

		/// <summary>
		/// The field's value for property for informing if back left installed has to be saved or not
		/// </summary>
		private bool m_backLeftInstalledSpecifiedField;

		/// <summary>
		/// The field's value for property front right installed.
		/// </summary>
		private bool m_frontRightInstalledField;

		/// <summary>
		/// The field's value for property for informing if front right installed has to be saved or not
		/// </summary>
		private bool m_frontRightInstalledSpecifiedField;

		/// <summary>
		/// The field's value for property back right installed.
		/// </summary>
		private bool m_backRightInstalledField;

		/// <summary>
		/// The field's value for property for informing if back right installed has to be saved or not
		/// </summary>
		private bool m_backRightInstalledSpecifiedField;

		/// <summary>
		/// The field's value for property treat384As4X96.
		/// </summary>
		private bool m_treat384As4X96Field;

		/// <summary>
		/// The field's value for property for informing if treat384As4X96 has to be saved or not
		/// </summary>
		private bool m_treat384As4X96SpecifiedField;

        /// <summary>
        /// The field's value for Wellplate service.
        /// </summary>
        private IWellPlateService m_wellPlateService;

        /// <summary>
        /// Initializes a new instance of the <see cref="TrayConfigType"/> class which is the root of this BO object
        /// tree.
        /// </summary>
        /// <param name="isInfrastructure">This flag distinguish infrastructure initialization from a default one.
        /// Infrastructure initializes Nested BO objects which are registered that requires for example
        /// BusinessObject sub class creation to be registered.</param>
        /// <param name="root">The root object for this BO items' tree.</param>
        /// <param name="defaultData">The default data BO for retrieving the default value for a read field.</param>
        public TrayConfigType(bool isInfrastructure, FractionCollectorConfig root, TrayConfigType defaultData)
			: base(isInfrastructure, root, defaultData)
        {
			m_rootField = root;
			m_defaultDataField = defaultData;

			// While this stays false, no tray type Specified flag can become true.
			m_trayTypeSpecifiedAvailable = false;

			// Set value type members to defaults
			m_treat384As4X96Field = false;

			// Add the empty tray definitions of the three segments
			m_trayDefinitionsField.InnerList.Add(root.GetTrayDefinition(TrayType.NoTray));
			// Exactly three entries are added so that the left, middle and right indices 0 to 2
			// are always valid. The segment setters index into this list without checking its
			// size.
			m_trayDefinitionsField.InnerList.Add(root.GetTrayDefinition(TrayType.NoTray));
			m_trayDefinitionsField.InnerList.Add(root.GetTrayDefinition(TrayType.NoTray));

			// Register tray definitions as nested business objects
			RegisterNestedObjectList(m_trayDefinitionsField);
        }

        /// <summary>
        /// Gets the Wellplate service 
        /// </summary>
        private IWellPlateService WellPlateService
        {
            get
            {
                // The service is looked up once, on first use, and then cached. A null result is
                // not cached, so the lookup is repeated on the next access.
                if (null == m_wellPlateService)
                {
                    m_wellPlateService = (IWellPlateService)Root.ServiceProvider.GetService(typeof(IWellPlateService));
                }

                return m_wellPlateService;
            }
        }
      
        /// <summary>
        /// Gets the tray definitions (detailed information of the placed TrayUnits; within the list index 
        /// 0: TRAY_DEFINITION_LEFT_INDEX for the left segment of FC, 1: TRAY_DEFINITION_MIDDLE_INDEX for the middle one
        /// and 2: TRAY_DEFINITION_RIGHT_INDEX for the right one)
        /// </summary>
        internal BindingList<TrayDefinitionType> TrayDefinitions
        {
            get { return m_trayDefinitionsField.InnerList; }
        }

		/// <summary>
		/// Gets the tray definitions (TrayDefinitionPlateExt)
		/// </summary>
		IReadOnlyBindingList<ITrayDefinition> ITrayConfig.TrayDefinitions
		{
			get { return m_trayDefinitionsField; }
		}
          
		/// <summary>
		/// Gets or sets the info if you want to handle plated sizes of 384 as 4 * 96. Currently this is only 
		/// possible for standard sized plates.
		/// </summary>
		public bool Treat384As4X96
		{
			get { return m_treat384As4X96Field; }
			set
			{
				// A change here does not touch the tray definitions, so there is no suspend and
				// resume around it.
				if (m_treat384As4X96Field != value)
				{
					m_treat384As4X96Field = value;
					OnPropertyChanged("Treat384As4X96");
				}
			}
		}

		/// <summary>
		/// Gets a value indicating whether the property TrayTypeLeft of the config file has an explicitly set value.
		/// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
		public bool TrayTypeLeftSpecified
		{
			get { return m_trayTypeLeftSpecifiedField; }
			private set
			{
				if (m_trayTypeLeftSpecifiedField != value)
				{
					m_trayTypeLeftSpecifiedField = value;
					OnPropertyChanged("TrayTypeLeftSpecified");
				}
			}
		}

		/// <summary>
		/// Gets a value indicating whether the property TrayTypeMiddle of the config file has an explicitly set value.
		/// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
		public bool TrayTypeMiddleSpecified
		{
			get { return m_trayTypeMiddleSpecifiedField; }
			private set
			{
				if (m_trayTypeMiddleSpecifiedField != value)
				{
					m_trayTypeMiddleSpecifiedField = value;
					OnPropertyChanged("TrayTypeMiddleSpecified");
				}
			}
		}

		/// <summary>
		/// Gets a value indicating whether the property TrayTypeRight of the config file has an explicitly set value.
		/// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
		public bool TrayTypeRightSpecified
		{
			get { return m_trayTypeRightSpecifiedField; }
			private set
			{
				if (m_trayTypeRightSpecifiedField != value)
				{
					m_trayTypeRightSpecifiedField = value;
					OnPropertyChanged("TrayTypeRightSpecified");
				}
			}
		}

		/// <summary>
		/// Gets a value indicating whether the property PlateType of the config file has an explicitly set value.
		/// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
		public bool PlateTypeSpecified
		{
			get { return m_plateTypeSpecifiedField; }
			private set
			{
				if (m_plateTypeSpecifiedField != value)
				{
					m_plateTypeSpecifiedField = value;
					OnPropertyChanged("PlateTypeSpecified");
				}
			}
		}

		/// <summary>
		/// Gets a value indicating whether the property FrontLeftInstalled of the config file has an explicitly set value.
		/// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
		public bool FrontLeftInstalledSpecified
		{
			get { return m_frontLeftInstalledSpecifiedField; }
			private set
			{
				if (m_frontLeftInstalledSpecifiedField != value)
				{
					m_frontLeftInstalledSpecifiedField = value;
					OnPropertyChanged("FrontLeftInstalledSpecified");
				}
			}
		}

		/// <summary>
		/// Gets a value indicating whether the property BackLeftInstalled of the config file has an explicitly set value.
		/// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
		public bool BackLeftInstalledSpecified
		{
			get { return m_backLeftInstalledSpecifiedField; }
			private set
			{
				if (m_backLeftInstalledSpecifiedField != value)
				{
					m_backLeftInstalledSpecifiedField = value;
					OnPropertyChanged("BackLeftInstalledSpecified");
				}
			}
		}

		/// <summary>
		/// Gets a value indicating whether the property FrontRightInstalled of the config file has an explicitly set value.
		/// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
		public bool FrontRightInstalledSpecified
		{
			get { return m_frontRightInstalledSpecifiedField; }
			private set
			{
				if (m_frontRightInstalledSpecifiedField != value)
				{
					m_frontRightInstalledSpecifiedField = value;
					OnPropertyChanged("FrontRightInstalledSpecified");
				}
			}
		}

		/// <summary>
		/// Gets a value indicating whether the property BackRightInstalled of the config file has an explicitly set value.
		/// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
		public bool BackRightInstalledSpecified
		{
			get { return m_backRightInstalledSpecifiedField; }
			private set
			{
				if (m_backRightInstalledSpecifiedField != value)
				{
					m_backRightInstalledSpecifiedField = value;
					OnPropertyChanged("BackRightInstalledSpecified");
				}
			}
		}

		/// <summary>
		/// Gets a value indicating whether the property Treat384As4X96 of the config file has an explicitly set value.
		/// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
		public bool Treat384As4X96Specified
		{
			get { return m_treat384As4X96SpecifiedField; }
			set
			{
				// Unlike the other Specified flags, this one has a public setter, although
				// UpdateTreat384As4X96Specified overwrites it on every object change.
				if (m_treat384As4X96SpecifiedField != value)
				{
					m_treat384As4X96SpecifiedField = value;
					OnPropertyChanged("Treat384As4X96Specified");
				}
			}
		}
		
		/// <summary>
		/// Gets the name of the tray type left of the config file.
		/// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
		public string TrayNameLeft
		{
			// The display name is resolved from the current tray type each time it is read, so it
			// has to be notified whenever TrayTypeLeft changes.
			get { return m_ResourceMapper.GetEnumValue(TrayTypeLeft); }
		}

		/// <summary>
		/// Gets or sets the tray type of left segment of the config file.
		/// </summary>
		public TrayType TrayTypeLeft
		{
			get { return m_trayTypeLeftField; }
			set
			{
				if (m_trayTypeLeftField != value)
				{
					bool eventsNeeded = false;
					// Change events of the left definition are suspended so the copy and the unit
					// updates below do not re-enter OnObjectChanged half way through.
					TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].SuspendObjectChangedEvents();
					try
					{
						// Copy the according tray definition
						TrayDefinitionType trayDefinition = Root.GetTrayDefinition(value);

                        // The segment's definition is overwritten in place rather than replaced,
                        // because the list entry is registered as a nested object.
                        TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].CopyFrom(trayDefinition);

                        // Update the unit definitions of the fixed type trays of the left segment.
                        foreach (TrayUnitPositionType unitPosition in TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition)
                        {
                            // Fixed positions get their unit definition from the predefined table
                            // by identifier. Removable positions keep theirs, because they belong
                            // to the plate settings.
                            if (!unitPosition.IsRemoveable)
                            {
                                TrayUnitDefinitionType unitDefinition =
                                    TrayUnitDefinitionsHelper.FindInPredefinedTrayUnits(unitPosition.UnitIdentifier);

                                unitPosition.TrayUnitDefinition.CopyFrom(unitDefinition);
                            }

                            // In the left segment every position is updated, removable ones
                            // included. The middle and right setters do not make this call.
                            unitPosition.Update();
                        }

                        // Change the tray type of this tray (has to be the last step, otherwise an exception occurs)
                        m_trayTypeLeftField = value;
                        eventsNeeded = true;
					}
					finally
					{
						// Resuming in finally guarantees that the definition is never left
						// suspended, even if the copy threw.
						TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].ResumeObjectChangedEvents();

						if (eventsNeeded)
						{
							OnPropertyChanged("TrayTypeLeft");
							// The name follows the type, so both properties are raised together.
							OnPropertyChanged("TrayNameLeft");
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets the name of the tray type middle of the config file.
		/// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
		public string TrayNameMiddle
		{
			get { return m_ResourceMapper.GetEnumValue(TrayTypeMiddle); }
		}

		/// <summary>
		/// Gets or sets the tray type of middle segment of the config file.
		/// </summary>
		public TrayType TrayTypeMiddle
		{
			get { return m_trayTypeMiddleField; }
			set
			{
				if (m_trayTypeMiddleField != value)
				{
					bool eventsNeeded = false;
					// Events are suspended for the same reason as in TrayTypeLeft.
					TrayDefinitions[TRAY_DEFINITION_MIDDLE_INDEX].SuspendObjectChangedEvents();
					try
					{
						// Copy the according tray definition
						TrayDefinitionType trayDefinition = Root.GetTrayDefinition(value);

                        TrayDefinitions[TRAY_DEFINITION_MIDDLE_INDEX].CopyFrom(trayDefinition);

                        // Update the unit definitions of the fixed type trays of the middle segment
						foreach (TrayUnitPositionType unitPosition in TrayDefinitions[TRAY_DEFINITION_MIDDLE_INDEX].UnitPosition)
						{
							// Only fixed positions are refreshed from the predefined table.
							// Removable ones keep their current unit.
							if (!unitPosition.IsRemoveable)
							{
								TrayUnitDefinitionType unitDefinition =
									TrayUnitDefinitionsHelper.FindInPredefinedTrayUnits(unitPosition.UnitIdentifier);

								unitPosition.TrayUnitDefinition.CopyFrom(unitDefinition);
							}
						}

						// Change the tray type of this tray (has to be the last step, otherwise an exception occurs)
						m_trayTypeMiddleField = value;
						eventsNeeded = true;
					}
					finally
					{
						// Resume always runs, and notifications are raised only when the update
						// completed.
						TrayDefinitions[TRAY_DEFINITION_MIDDLE_INDEX].ResumeObjectChangedEvents();

						if (eventsNeeded)
						{
							OnPropertyChanged("TrayTypeMiddle");
							OnPropertyChanged("TrayNameMiddle");
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets the name of the tray type right of the config file.
		/// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
		public string TrayNameRight
		{
			get { return m_ResourceMapper.GetEnumValue(TrayTypeRight); }
		}

		/// <summary>
		/// Gets or sets the tray type right of the config file.
		/// </summary>
		public TrayType TrayTypeRight
		{
			get { return m_trayTypeRightField; }
			set
			{
				if (m_trayTypeRightField != value)
				{
					bool eventsNeeded = false;
					// Events are suspended for the same reason as in TrayTypeLeft.
					TrayDefinitions[TRAY_DEFINITION_RIGHT_INDEX].SuspendObjectChangedEvents();
					try
					{
						// Copy the according tray definition
						TrayDefinitionType trayDefinition = Root.GetTrayDefinition(value);

						TrayDefinitions[TRAY_DEFINITION_RIGHT_INDEX].CopyFrom(trayDefinition);

						// Update the unit definitions of the fixed type trays of the right segment
						foreach (TrayUnitPositionType unitPosition in TrayDefinitions[TRAY_DEFINITION_RIGHT_INDEX].UnitPosition)
						{
							if (!unitPosition.IsRemoveable)
							{
								TrayUnitDefinitionType unitDefinition =
									TrayUnitDefinitionsHelper.FindInPredefinedTrayUnits(unitPosition.UnitIdentifier);

								unitPosition.TrayUnitDefinition.CopyFrom(unitDefinition);
							}
						}

						// Change the tray type of this tray (has to be the last step, otherwise an exception occurs)
						m_trayTypeRightField = value;
						eventsNeeded = true;
					}
					finally
					{
						// Resume always runs, and notifications are raised only when the update
						// completed.
						TrayDefinitions[TRAY_DEFINITION_RIGHT_INDEX].ResumeObjectChangedEvents();

						if (eventsNeeded)
						{
							OnPropertyChanged("TrayTypeRight");
							OnPropertyChanged("TrayNameRight");
						}

					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the plate type of the config file.
		/// </summary>
		public string PlateType
		{
			get { return m_plateTypeField; }
			set
			{
				if (m_plateTypeField != value)
				{
					bool eventsNeeded = false;
					// Only the left segment holds plates. Its change events are held back so that
					// the bulk edits below trigger one refresh on resume instead of one per
					// position.
					TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].SuspendObjectChangedEvents();
					try
					{
                        // Go through all unit positions of the left segment
                        string plateType = value;
                        // The plate definition is resolved at most once per call and then reused
                        // for every removable position. The lookup tries the predefined units
                        // first and the well plate service second.
                        TrayUnitDefinitionType plateDefinition = null;
						foreach (TrayUnitPositionType unitPosition in TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition)
						{
							// ... identify the unit positions which are replaceable by a plate or a set of vials
							if (unitPosition.IsRemoveable)
							{
								// An empty or null plate type clears every removable position:
								// each gets an empty unit definition and an empty identifier.
								if (null == plateType || string.IsNullOrEmpty(plateType))
								{
									plateDefinition = new TrayUnitDefinitionType();
									unitPosition.TrayUnitDefinition.CopyFrom(plateDefinition);
									unitPosition.Update();
									unitPosition.UnitIdentifier = plateType;
								}
								else
								{
									//  ... and replace the according identifier
									if (null == plateDefinition)
									{
										plateDefinition = TrayUnitDefinitionsHelper.FindInPredefinedTrayUnits(plateType);
                                        if (null == plateDefinition)
                                        {
                                            plateDefinition = WellPlateService.GetUnitDefinition(plateType);
                                            if (null == plateDefinition)
                                            {
                                                // An unknown plate name is not kept. The positions
                                                // get an empty definition, and plateType is switched
                                                // to empty, so the stored PlateType becomes empty
                                                // rather than the requested name.
                                                plateDefinition = new TrayUnitDefinitionType();
                                                plateType = string.Empty;
                                                unitPosition.Update();
                                            }
                                        }
                                    }

									unitPosition.TrayUnitDefinition.CopyFrom(plateDefinition);
									unitPosition.Update();
									// Only positions that already carry an identifier, which means
									// they are installed, receive the new plate name. Uninstalled
									// positions keep their empty identifier, so changing the plate
									// type does not install them.
									if (!string.IsNullOrEmpty(
										unitPosition.UnitIdentifier))
									{
										unitPosition.UnitIdentifier = plateType;
									}
								}
							}
						}

						// Change the plate type of this tray (has to be the last step, otherwise an exception occurs)
						m_plateTypeField = plateType;
						eventsNeeded = true;
					}
					finally
					{
						// Resume runs in finally so the definition never stays suspended after an
						// exception. PropertyChanged is raised only when the whole update
						// completed.
						TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].ResumeObjectChangedEvents();

						if (eventsNeeded)
						{
							OnPropertyChanged("PlateType");
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the front left installed flag of the config file.
		/// </summary>
		public bool FrontLeftInstalled
		{
			get { return m_frontLeftInstalledField; }
			set
			{
				if (m_frontLeftInstalledField != value)
				{
					bool eventsNeeded = false;
					TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].SuspendObjectChangedEvents();
					try
					{
						// If the position is missing or fixed, nothing changes: the field keeps
						// its old value and no notification is raised, so a bound control snaps
						// back.
						if (TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition.Count > UNIT_POSITION_FRONT_LEFT_INDEX &&
							TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_FRONT_LEFT_INDEX].
							IsRemoveable)
						{
							// Installing writes the current plate type into the position, and
							// uninstalling writes an empty string. An empty UnitIdentifier is what
							// UpdateFrontLeftInstalled later reads as "not installed".
							TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_FRONT_LEFT_INDEX].UnitIdentifier =
								value ? m_plateTypeField : string.Empty;
							// Change the installed flag of this tray (has to be the last step, otherwise an exception occurs)
							m_frontLeftInstalledField = value;
							eventsNeeded = true;
						}
					}
					finally
					{
						TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].ResumeObjectChangedEvents();
						if (eventsNeeded)
						{
							OnPropertyChanged("FrontLeftInstalled");
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the back left installed flag of the config file.
		/// </summary>
		public bool BackLeftInstalled
		{
			get { return m_backLeftInstalledField; }
			set
			{
				if (m_backLeftInstalledField != value)
				{
					bool eventsNeeded = false;
					TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].SuspendObjectChangedEvents();
					try
					{
						// Same rule as FrontLeftInstalled: this works only when the left segment
						// has a removable position at this index.
						if (TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition.Count > UNIT_POSITION_BACK_LEFT_INDEX &&
							TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_BACK_LEFT_INDEX].IsRemoveable)
						{
							TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_BACK_LEFT_INDEX].UnitIdentifier =
								value ? m_plateTypeField : string.Empty;
							// Change the installed flag of this tray (has to be the last step, otherwise an exception occurs)
							m_backLeftInstalledField = value;
							eventsNeeded = true;
						}
					}
					finally
					{
						TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].ResumeObjectChangedEvents();

						if (eventsNeeded)
						{
							OnPropertyChanged("BackLeftInstalled");
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the front right installed flag of the config file.
		/// </summary>
		public bool FrontRightInstalled
		{
			get { return m_frontRightInstalledField; }
			set
			{
				if (m_frontRightInstalledField != value)
				{
					bool eventsNeeded = false;
					TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].SuspendObjectChangedEvents();
					try
					{
						// Same rule as FrontLeftInstalled: this works only when the left segment
						// has a removable position at this index.
						if (TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition.Count > UNIT_POSITION_FRONT_RIGHT_INDEX &&
							TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_FRONT_RIGHT_INDEX].
							IsRemoveable)
						{
							TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_FRONT_RIGHT_INDEX].
								UnitIdentifier = value ? m_plateTypeField : string.Empty;
							// Change the installed flag of this tray (has to be the last step, otherwise an exception occurs)
							m_frontRightInstalledField = value;
							eventsNeeded = true;
						}
					}
					finally
					{
						TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].ResumeObjectChangedEvents();
						if (eventsNeeded)
						{
							OnPropertyChanged("FrontRightInstalled");
						}
					}
				}
			}
		}

		/// <summary>
		/// Gets or sets the back right installed flag of the config file.
		/// </summary>
		public bool BackRightInstalled
		{
			get { return m_backRightInstalledField; }
			set
			{
				if (m_backRightInstalledField != value)
				{
					bool eventsNeeded = false;
					TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].SuspendObjectChangedEvents();
					try
					{
						// Same rule as FrontLeftInstalled: this works only when the left segment
						// has a removable position at this index.
						if (TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition.Count >
							UNIT_POSITION_BACK_RIGHT_INDEX &&
							TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_BACK_RIGHT_INDEX].
							IsRemoveable)
						{
							TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_BACK_RIGHT_INDEX].
								UnitIdentifier = value ? m_plateTypeField : string.Empty;
							// Change the installed flag of this tray (has to be the last step, otherwise an exception occurs)
							m_backRightInstalledField = value;
							eventsNeeded = true;
						}
					}
					finally
					{
						TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].ResumeObjectChangedEvents();
						if (eventsNeeded)
						{
							OnPropertyChanged("BackRightInstalled");
						}
					}
				}
			}
		}

		/// <summary>
		/// Updates the tray type left member.
		/// </summary>
		private void UpdateTrayTypeLeft()
		{
			if (m_trayTypeLeftField != TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].Type)
			{
				m_trayTypeLeftField = TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].Type;
				OnPropertyChanged("TrayTypeLeft");
				OnPropertyChanged("TrayNameLeft");
			}
		}

		/// <summary>
		/// This method sets TrayTypeLeftSpecified to be associated with the value of member field m_trayTypeSpecifiedAvailable.
		/// </summary>
		private void UpdateTrayTypeLeftSpecified()
		{
			// Every tray type Specified flag depends on m_trayTypeSpecifiedAvailable. That field
			// is set to false in the constructor and never changed here, so these flags stay false
			// unless it is changed.
			TrayTypeLeftSpecified = m_trayTypeSpecifiedAvailable ? true : false;
		}

		/// <summary>
		/// Updates the tray type middle member.
		/// </summary>
		private void UpdateTrayTypeMiddle()
		{
			// Key on the span of the left segment
			switch (TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].Span)
			{
				// A left span of 2 covers the middle segment, and a span of 3 covers both the
				// middle and the right. Either way the middle segment is forced to empty.
				case 2:
				case 3:
					// A spanning tray does not allow the selection of a tray within the middle segment, so reset it
					// to empty
					TrayTypeMiddle = TrayType.NoTray;
					break;

				default:
					// In all over cases keep the current setting and deliver it upwards
					if (m_trayTypeMiddleField != TrayDefinitions[TRAY_DEFINITION_MIDDLE_INDEX].Type)
					{
						m_trayTypeMiddleField = TrayDefinitions[TRAY_DEFINITION_MIDDLE_INDEX].Type;
						OnPropertyChanged("TrayTypeMiddle");
						OnPropertyChanged("TrayNameMiddle");
					}
					break;
			}
		}

		/// <summary>
		/// This method sets TrayTypeMiddleSpecified to be associated with the value of member field m_trayTypeSpecifiedAvailable
		/// and unspecified if a spanning tray was selected.
		/// </summary>
		private void UpdateTrayTypeMiddleSpecified()
		{
			// Key on span because in case of a spanning over tray type there is a pretended tray type unspecified
			if (m_trayTypeSpecifiedAvailable)
			{
				// The Specified flags must track the same span rule as UpdateTrayTypeMiddle, so
				// that a segment covered by a spanning tray is not written out as its own setting.
				switch (TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].Span)
				{
					case 2:
					case 3:
						TrayTypeMiddleSpecified = false;
						break;
					default:
						TrayTypeMiddleSpecified = true;
						break;
				}

			}
			else
			{
				TrayTypeMiddleSpecified = false;
			}
		}

		/// <summary>
		/// Updates the tray type right member.
		/// </summary>
		private void UpdateTrayTypeRight()
		{
			switch (TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].Span)
			{
				// Only a span of 3 reaches the right segment. A span of 2 leaves the right tray as
				// configured.
				case 3:
					// A full spanning tray does not allow the selection of a tray within the middle and right segment, so
					// reset it to empty
					TrayTypeRight = TrayType.NoTray;
					break;

				default:
					// In all over cases keep the current setting and ignore the TrayDefinitions[TRAY_DEFINITION_RIGHT_INDEX].Span
					if (m_trayTypeRightField != TrayDefinitions[TRAY_DEFINITION_RIGHT_INDEX].Type)
					{
						m_trayTypeRightField = TrayDefinitions[TRAY_DEFINITION_RIGHT_INDEX].Type;
						OnPropertyChanged("TrayTypeRight");
						OnPropertyChanged("TrayNameRight");
					}
					break;
			}
		}

		/// <summary>
		/// This method sets TrayTypeRightSpecified to be associated with the value of member field m_trayTypeSpecifiedAvailable
		/// and unspecified if a spanning tray was selected.
		/// </summary>
		private void UpdateTrayTypeRightSpecified()
		{
			// Key on span because in case of a spanning over tray type there is a pretended tray type unspecified
			if (m_trayTypeSpecifiedAvailable)
			{
				// This mirrors UpdateTrayTypeRight: only a span of 3 hides the right segment's
				// setting.
				switch (TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].Span)
				{
					case 3:
						TrayTypeRightSpecified = false;
						break;
					default:
						TrayTypeRightSpecified = true;
						break;
				}
			}
			else
			{
				TrayTypeRightSpecified = false;
			}
		}

		/// <summary>
		/// Updates the plate type member.
		/// </summary>
		private void UpdatePlateType()
		{
			// Search all unit positions ...
			string plateType = string.Empty;
			// The first removable position with a non-empty definition identifier supplies the
			// plate type. If there is none, the plate type becomes empty. No notification is
			// raised here.
			foreach (TrayUnitPositionType unitPosition in TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition)
			{
				// ..for removable items only, because they may represent vials oder plates
				if (unitPosition.IsRemoveable && unitPosition.TrayUnitDefinitionSpecified && unitPosition.TrayUnitDefinition.Identifier != null
                    && !string.IsNullOrEmpty(unitPosition.TrayUnitDefinition.Identifier))
				{
					plateType = unitPosition.TrayUnitDefinition.Identifier;
					break;
				}
			}

			// Finally set the plate type found while looping over the unit positions
			m_plateTypeField = plateType;
		}

		/// <summary>
		/// This method sets PlateTypeSpecified depending on whether the left segment has a removable unit position.
		/// </summary>
		private void UpdatePlateTypeSpecified()
		{
			// Loop across all unit positions of the left segment and ...
			bool hasRemoveable = false;
			// PlateType is worth saving only when the left segment has at least one removable
			// position. An empty plate still counts.
			foreach (TrayUnitPositionType unitPosition in TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition)
			{
				// specify the flag of any removable tray, because it can hold vials or plates
				if (unitPosition.IsRemoveable)
				{
					hasRemoveable = true;
					break;
				}
			}
			PlateTypeSpecified = hasRemoveable;
		}

		/// <summary>
		/// Updates the state of front left installed member field.
		/// </summary>
		private void UpdateFrontLeftInstalled()
		{
			// The installed state is derived from the position's UnitIdentifier. The Specified
			// state below uses the unit definition's Identifier instead, so a position can be
			// unspecified yet installed, or the reverse.
			if (TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition.Count > UNIT_POSITION_FRONT_LEFT_INDEX &&
				TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_FRONT_LEFT_INDEX].
					IsRemoveable && !string.IsNullOrEmpty(
					TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_FRONT_LEFT_INDEX].
						UnitIdentifier))
			{
				// The field is written directly without a notification, so a refresh from
				// OnObjectChanged does not raise FrontLeftInstalled.
				m_frontLeftInstalledField = true;
			}
			else
			{
				m_frontLeftInstalledField = false;
			}
		}

		/// <summary>
		/// Updates the state of front left installed specified member field.
		/// </summary>
		private void UpdateFrontLeftInstalledSpecified()
		{
			// The flag is saved only for a removable position that has a unit definition
			// identifier. Fixed positions and empty plates are not written out.
			if (TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition.Count > UNIT_POSITION_FRONT_LEFT_INDEX &&
				TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_FRONT_LEFT_INDEX].
					IsRemoveable && !string.IsNullOrEmpty(
					TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_FRONT_LEFT_INDEX].
						TrayUnitDefinition.Identifier))
			{
				FrontLeftInstalledSpecified = true;
			}
			else
			{
				FrontLeftInstalledSpecified = false;
			}
		}

		/// <summary>
		/// Updates the state of back left installed member field.
		/// </summary>
		private void UpdateBackLeftInstalled()
		{
			// Same derivation as UpdateFrontLeftInstalled, applied to the back left position. The
			// field is set without a notification.
			if (TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition.Count > UNIT_POSITION_BACK_LEFT_INDEX &&
				TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_BACK_LEFT_INDEX].
					IsRemoveable &&
				!string.IsNullOrEmpty(
					TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_BACK_LEFT_INDEX].UnitIdentifier))
			{
				m_backLeftInstalledField = true;
			}
			else
			{
				m_backLeftInstalledField = false;
			}
		}

		/// <summary>
		/// Updates the state of back left installed specified member field.
		/// </summary>
		private void UpdateBackLeftInstalledSpecified()
		{
			if (TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition.Count > UNIT_POSITION_BACK_LEFT_INDEX &&
				TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_BACK_LEFT_INDEX].
					IsRemoveable &&
				!string.IsNullOrEmpty(
					TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_BACK_LEFT_INDEX].TrayUnitDefinition.Identifier))
			{
				BackLeftInstalledSpecified = true;
			}
			else
			{
				BackLeftInstalledSpecified = false;
			}
		}

		/// <summary>
		/// Updates the state of front right installed member field.
		/// </summary>
		private void UpdateFrontRightInstalled()
		{
			// Same derivation as UpdateFrontLeftInstalled, applied to the front right position.
			// The field is set without a notification.
			if (TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition.Count > UNIT_POSITION_FRONT_RIGHT_INDEX &&
				TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_FRONT_RIGHT_INDEX].
					IsRemoveable &&
				!string.IsNullOrEmpty(
					TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_FRONT_RIGHT_INDEX].UnitIdentifier))
			{
				m_frontRightInstalledField = true;
			}
			else
			{
				m_frontRightInstalledField = false;
			}
		}

		/// <summary>
		/// Updates the state of front right installed specified member field.
		/// </summary>
		private void UpdateFrontRightInstalledSpecified()
		{
			if (TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition.Count > UNIT_POSITION_FRONT_RIGHT_INDEX &&
				TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_FRONT_RIGHT_INDEX].
					IsRemoveable && !string.IsNullOrEmpty(
					TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_FRONT_RIGHT_INDEX].
						TrayUnitDefinition.Identifier))
			{
				FrontRightInstalledSpecified = true;
			}
			else
			{
				FrontRightInstalledSpecified = false;
			}
		}

		/// <summary>
		/// Updates the state of back right installed member field.
		/// </summary>
		private void UpdateBackRightInstalled()
		{
			// Same derivation as UpdateFrontLeftInstalled, applied to the back right position. The
			// field is set without a notification.
			if (TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition.Count >
				UNIT_POSITION_BACK_RIGHT_INDEX &&
				TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_BACK_RIGHT_INDEX].
					IsRemoveable &&
				!string.IsNullOrEmpty(
					TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_BACK_RIGHT_INDEX].
						UnitIdentifier))
			{
				m_backRightInstalledField = true;
			}
			else
			{
				m_backRightInstalledField = false;
			}
		}

		/// <summary>
		/// Updates the state of back right installed specified member field.
		/// </summary>
		private void UpdateBackRightInstalledSpecified()
		{
			if (TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition.Count >
				UNIT_POSITION_BACK_RIGHT_INDEX &&
				TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_BACK_RIGHT_INDEX].
					IsRemoveable && !string.IsNullOrEmpty(
					TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition[UNIT_POSITION_BACK_RIGHT_INDEX].
						TrayUnitDefinition.Identifier))
			{
				BackRightInstalledSpecified = true;
			}
			else
			{
				BackRightInstalledSpecified = false;
			}
		}

		/// <summary>
		/// This method sets Treat384As4X96Specified depending on whether a standard 384 well plate is placed.
		/// </summary>
		private void UpdateTreat384As4X96Specified()
		{
			// Check if we have a standard wellplate in the sense of 384 wells
			bool hasStandardMicrotiterplate = false;
			foreach (TrayUnitPositionType unitPosition in TrayDefinitions[TRAY_DEFINITION_LEFT_INDEX].UnitPosition)
			{
				// 1)  ... and that position is for plates only and
				// 2a) it is not empty, there maybe defined a 4 * 96 plate or ...
				if (unitPosition.IsRemoveable && unitPosition.TrayUnitDefinitionSpecified &&
					null != unitPosition.TrayUnitDefinition.Identifier
					// 2b) ... there is a well plate and ...
					&& unitPosition.TrayUnitDefinition.IsWellPlate &&
					// ... 3) ...has 24 columns (12 is in the 4 * 96 case) and
					unitPosition.TrayUnitDefinition.NumCols == 24 &&
					// ... has 16 rows
					unitPosition.TrayUnitDefinition.NumRows == 16)
				{
					hasStandardMicrotiterplate = true;
					break;
				}
			}

			// When no such plate is present, the setting is not saved.
			Treat384As4X96Specified = hasStandardMicrotiterplate;
		}

		/// <summary>
		/// Extends the base method
		/// </summary>
		/// <param name="propertyName">The propertyName of interest</param>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
		}

		/// <summary>
		/// Extends the base method 
		/// </summary>
		protected override void OnObjectChanged()
		{
			// Each Specified flag is refreshed before its value, and the left segment comes first.
			// The middle and right updates read the left definition's Span, so moving the left
			// pair after them would work from a stale span.
			UpdateTrayTypeLeftSpecified();
			UpdateTrayTypeLeft();

			UpdateTrayTypeMiddleSpecified();
			// This may call the TrayTypeMiddle setter when the left tray spans. That setter copies
			// the empty definition into the middle slot and raises its own notifications while
			// this refresh is still running.
			UpdateTrayTypeMiddle();

			UpdateTrayTypeRightSpecified();
			// This may call the TrayTypeRight setter, which resets the right segment to empty when
			// the left tray spans all three segments.
			UpdateTrayTypeRight();

			UpdatePlateTypeSpecified();
			UpdatePlateType();

			UpdateFrontLeftInstalledSpecified();
			UpdateFrontLeftInstalled();

			UpdateBackLeftInstalledSpecified();
			UpdateBackLeftInstalled();

			UpdateFrontRightInstalledSpecified();
			UpdateFrontRightInstalled();

			UpdateBackRightInstalledSpecified();
			UpdateBackRightInstalled();

			UpdateTreat384As4X96Specified();

			// The base notification runs last, so listeners see every derived field already
			// refreshed from the tray definitions.
			base.OnObjectChanged();
		}
        
		/// <summary>
		/// Dummy method to be overridden in future.
		/// </summary>
		/// <returns></returns>
		protected override object CreateSerializerObject()
		{
			// With a null serializer object, this part relies on the tray definitions registered
			// as nested objects rather than on its own serializer.
			return null;
		}

		/// <summary>
		/// Gets the tray definition at the given index of the tray definitions
		/// </summary>
		/// <returns>The reference to the BO</returns>
		internal TrayDefinitionType CreateTrayDefinition(Type currentType, int index)
		{
			TrayDefinitionType trayDefinition;

			// An index outside the list falls back to the empty tray definition instead of
			// throwing.
			if (0 <= index &&
				Root.TrayConfig.TrayDefinitions.Count > index)
			{
				// This returns the existing instance from the root configuration, not a copy.
				trayDefinition = Root.TrayConfig.TrayDefinitions[index];
			}
			else
			{
				trayDefinition = Root.GetTrayDefinition(TrayType.NoTray);
			}

			return trayDefinition;
		}

		/// <summary>
		/// Dummy method to be overridden in future.
		/// </summary>
		/// <param name="src">The source to copy from.</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
		}

		/// <summary>
		/// The abstract method to be overwritten in BO subclasses to transfer the values from serializer object into BO
		/// sub class items.
		/// </summary>
		/// <param name="serObj">The serializer object.</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
		}

		/// <summary>
		/// The abstract method to be overwritten in BO subclasses to transfer the values from BO sub class items into
		/// the serializer object.
		/// </summary>
		/// <param name="serObj">The serializer object.</param>
		protected override void OnCopyToSerializer(object serObj)
		{
		}

		/// <summary>
		/// Gets the root of this object or ultimate predecessor if the root doesn't exist.
		/// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new FractionCollectorConfig Root
		{
			// The cast assumes the root of this tree is always a FractionCollectorConfig, as
			// passed to the constructor.
			get { return (FractionCollectorConfig)base.Root; }
		}

		/// <summary>
		/// Gets the default value's holding instance.
		/// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public new TrayConfigType Default
		{
			get { return (TrayConfigType)base.Default; }
		}
	}
}
