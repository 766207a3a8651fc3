/*
 * Reads, writes and validates fraction-collector configuration documents and answers tray and
 * location questions from the loaded configuration. Tray names and definitions come straight from
 * the configured tray list. Unit definitions come from a well-plate service resolved lazily
 * through the configuration's service provider. Location stepping, validation and range text go
 * through a TrayLocationHelper, and when no tray is configured, vial stepping falls back to a
 * fixed linear numbering. One resource mapper serves resource strings, report texts and
 * audit-trail texts.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
    /// <summary>
    /// Configuration document business object. Used for reading/writing/validating
    /// configuration documents for test, diagnostic and repair purposes.
    /// </summary>
    public sealed class FractionCollectorConfigBO : LCConfigBaseBO<FractionCollectorConfig>, ITrayGetActualDefinitions
    {
		internal const int Maxvialnumber = 240;

		/// <summary>
		/// Bound to this object and used for stepping, validating and listing locations against the
		/// configured trays.
		/// </summary>
		private TrayLocationHelper m_TrayLocationHelper;
		/// <summary>
		/// Filled on first access to WellPlateService and reused afterwards.
		/// </summary>
		private IWellPlateService m_wellPlateService = null;

		protected override IConfigurationCapability CreateConfigurationCapability(System.IServiceProvider serviceprovider, IBOService service, string moduleType)
		{
			return FractionCollectorConfig.CreateConfigurationCapability(serviceprovider, service, this, moduleType);
		}

        #region default constructor
        /// <summary>
        /// Chains to the real constructor with a fixed default module type, then creates the helper
        /// a second time here.
        /// </summary>
        internal FractionCollectorConfigBO(System.IServiceProvider serviceProvider)
            : this(serviceProvider, "G1364C")
        {
			m_TrayLocationHelper = new TrayLocationHelper(this);
        }
        #endregion

        #region resource manager
        /// <summary>
        /// This is a field initializer, so it is already set while the base constructor runs.
        /// </summary>
        private FractionCollectorConfigResourceMapper m_ResourceMapper =
                new FractionCollectorConfigResourceMapper(Resources.FractionCollectorConfigResources.ResourceManager);
        #endregion

        #region real constructor
        /// <summary>
        /// Passes the single shared service from Services to the base class.
        /// </summary>
        internal FractionCollectorConfigBO(System.IServiceProvider serviceProvider, string moduleType)
            : base(serviceProvider, Services.Service, moduleType)
        {
			m_TrayLocationHelper = new TrayLocationHelper(this);
        }
		#endregion

        #region Abstract method implementations
        protected override string GetXmlSchemaString()
        {
            return CurrentXmlSchemaResources.FRACTIONCOLLECTORCONFIG_XSD;
        }

        protected override List<ResourceManager> GetXmlSchemaResources()
        {
			return LCBaseBO.ResourceHierarchy.GetXmlSchemaResources();
        }

        protected override ResourceManager GetXmlResourceManager()
        {
            return XmlResources.ResourceManager;
        }

        protected override XmlSerializer CreateXMLSerializer()
        {
            return new XmlSerializer(typeof(Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorConfig));
        }
        #endregion

		#region TrayGetActualDefinition

		/// <summary>
		/// trayNumber is 1-based, so tray 1 reads TrayDefinitions[0]. A missing configuration, a
		/// missing tray list or an out-of-range number (such as 0, or 5 with four definitions)
		/// yields the localized name of TrayType.NoTray.
		/// </summary>
		public string GetActualTrayName(int trayNumber)
		{
			TrayType trayType = TrayType.NoTray;
			if (Config != null && Config.TrayConfig.TrayDefinitions != null)
			{
				int index = trayNumber - 1;
				if (index >= 0 && index < Config.TrayConfig.TrayDefinitions.Count)
				{
					trayType = Config.TrayConfig.TrayDefinitions[index].Type;
				}
			}
			return m_ResourceMapper.GetEnumValue(trayType);
		}

		/// <summary>
		/// Uses the same 1-based lookup as GetActualTrayName, but returns null instead of a
		/// fallback.
		/// </summary>
		public TrayDefinitionType GetActualTrayDefinition(int trayNumber)
		{
			if (Config != null && Config.TrayConfig.TrayDefinitions != null)
			{
				int index = trayNumber - 1;
				if (index >= 0 && index < Config.TrayConfig.TrayDefinitions.Count)
				{
					return Config.TrayConfig.TrayDefinitions[index];
				}
			}
			return null;
		}

		/// <summary>
		/// Looks the service up only while none is cached, so a failed lookup is tried again on the
		/// next access. Throws when the provider has no IWellPlateService.
		/// </summary>
		private IWellPlateService WellPlateService
		{
			get
			{
				if (m_wellPlateService == null)
				{
					m_wellPlateService = (IWellPlateService)Config.ServiceProvider.GetService(typeof(IWellPlateService));
					if (m_wellPlateService == null)
					{
						throw new Exception("IWellPlateService is missing");
					}
				}
				return m_wellPlateService;
			}
		}

		public TrayUnitDefinitionType GetActualUnitDefinition(string unitIndentifier)
		{
			return WellPlateService.GetUnitDefinition(unitIndentifier);
		}

		#endregion

		#region Vial functions (used also for funnels)

		/// <param name="strCurrentVial">Vial to increment</param>
		/// <param name="nIncrementBy">Number vial is incremented</param>
		/// <param name="strNextVial">output - incremented vial</param>
		/// <returns>True/False if value is valid/invalid</returns>
		public bool IncrementVial(string strCurrentVial, int nIncrementBy, out string strNextVial)
		{
			// Cleared first so that every false return leaves strNextVial empty.
			strNextVial = string.Empty;

			var location = FractionCollectorConfig.LocationStringToTrayLocationType(strCurrentVial);
			if (location == null)
			{
				return false;
			}

			// Any definition other than NoTray selects helper-based stepping. This loop needs a
			// non-null tray list.
			bool isTrayPresent = false;
			foreach (var tray in this.Config.TrayConfig.TrayDefinitions)
			{
				if (tray.Type != TrayType.NoTray)
				{
					isTrayPresent = true;
					break;
				}
			}

			if (isTrayPresent)
			{
				// location itself is formatted afterwards, so a successful step has to be applied
				// to that same object.
				if (!m_TrayLocationHelper.IncrementLocation(location, nIncrementBy))
				{
					return false;
				}
			}
			else
			{
				// Without trays, positions use a linear numbering from 1 to 1776, and a result
				// outside that range is rejected. Example: unit 1, row 2, column 6 is number 30,
				// and a step of 5 gives 35, which is row 2, column 11. Negative steps work down to
				// number 1.
				int number = LocationToNumber(location);
				if (number + nIncrementBy > 1776 || number + nIncrementBy < 1)
				{
					return false;
				}
				location = NumberToLocation(number + nIncrementBy);
			}

            strNextVial = FractionCollectorConfig.TrayLocationTypeToLocationsString(location);

			return true;
		}

        /// <summary>
        /// Numbers 1 to 1536 become XY positions on module 0, tray 1, in blocks of 384 per unit
        /// with 24 columns per row. Higher numbers become vial numbers counted from 1. Examples:
        /// 385 gives unit 2, row 1, column 1, and 1540 gives vial 4.
        /// </summary>
        private static TrayLocationType NumberToLocation(int locationNumber)
        {
			var loc = new TrayLocationType();

            if (locationNumber > 1536)
			{
				loc.Numbering = TrayNumberingType.Vial;
				loc.ModuleIdx = 0;
                loc.Vial.VialNumber = locationNumber - 1536;
			}
			else
			{
				loc.Numbering = TrayNumberingType.XY;
				loc.ModuleIdx = 0;
				loc.XY.Column = ((locationNumber - 1) % 384) % 24 + 1;
				loc.XY.Row = ((locationNumber - 1) % 384) / 24 + 1;
				loc.XY.Tray = 1;
				loc.XY.Unit = (locationNumber - 1) / 384 + 1;
			}
			return loc;
        }

		/// <summary>
		/// Inverts NumberToLocation for in-range values. Tray and module are ignored, so XY
		/// locations that differ only there get the same number. Example: unit 2, row 1, column 1
		/// gives 384 + 0 + 0 + 1 = 385.
		/// </summary>
		private static int LocationToNumber(TrayLocationType loc)
		{
			if (loc.Numbering == TrayNumberingType.Vial)
			{
                return loc.Vial.VialNumber + 1536;
			}

			return (loc.XY.Unit - 1) * 384 + (loc.XY.Column - 1) + (loc.XY.Row - 1) * 24 + 1;
		}

		/// <summary>
		/// Get a string of valid values for vial locations.
		/// </summary>
		/// <returns>Valid vial locations.</returns>
		internal string GetValidVialRangeText()
		{
			// Joins the helper's range text for each 1-based tray number with ", " and skips trays
			// whose text is empty. The result is empty when no tray contributes.
			var combinedTrayLocations = String.Empty;

			for (int i = 1; i <= this.Config.TrayConfig.TrayDefinitions.Count; i++)
			{
				var rangeText = m_TrayLocationHelper.GetTrayRangeText(i, FractionCollectorConfig.TrayLocationTypeToLocationsString);
				if (rangeText != String.Empty)
				{
                    if (combinedTrayLocations != String.Empty)
                    {
                        combinedTrayLocations += ", ";
                    }
					combinedTrayLocations += rangeText;
				}
			}
            return combinedTrayLocations;
		}

		/// <summary>
		/// Get a localized string values for available vial locations.
		/// </summary>
		/// <param name="strShortLabel">Contains locatized string like: b1, b2, c1".</param>
		/// <param name="strCompleteMessage"> Contains localized complete message. Is empty if strShortLabel == String.Empty</param>
		public void GetValidVialDescription(out string strShortLabel, out string strCompleteMessage)
		{
            string strRange = GetValidVialRangeText();      // "1, 2, 3-12"
			// An empty range yields two empty outputs. Otherwise the complete message is the
			// localized String_ValidLocationDescription text, a space and the range.
			if (strRange == null || strRange == String.Empty)
			{
				strShortLabel = String.Empty;
				strCompleteMessage = String.Empty;

				return;
			}
			strShortLabel = strRange;
            strCompleteMessage = String.Concat(GetResourceString("String_ValidLocationDescription"), " ", strRange);
		}

		/// <summary>
		/// Checks syntax first, then availability in the configured trays, then the forbidden-unit
		/// rule. The first failure returns false with a localized message naming the location, and
		/// success leaves strError empty.
		/// </summary>
		public bool ValidateLocation(string locationString, out string strError)
		{
			var loc = FractionCollectorConfig.LocationStringToTrayLocationType(locationString);
			if (loc == null)
			{
				strError = String.Format(Resources.FractionCollectorConfigResources.Validation_EntryHasInvalidSyntax, Resources.FractionCollectorConfigResources.String_Location, locationString);
				return false;
			}

			if (!m_TrayLocationHelper.ValidateLocation(loc))
			{
				strError = String.Format(Resources.FractionCollectorConfigResources.Validation_LocationNotAvailable, Resources.FractionCollectorConfigResources.String_Location, locationString);
				return false;
			}
			// Parsing has already succeeded at this point, so the second parse inside this call
			// gives a location.
			if (IsLocatedInForbiddenUnit(locationString))
			{
				strError = String.Format(Resources.FractionCollectorConfigResources.Validation_LocationNotAllowed, Resources.FractionCollectorConfigResources.String_Location, locationString);
				return false;
			}
			strError = String.Empty;
			return true;
		}

		/// <summary>
		/// Returns true only when three things hold: the left tray is one of the three listed
		/// types, a back-left or front-left unit is installed, and the location is vial-numbered.
		/// The string is parsed only when the first two conditions hold, and it must then be
		/// parsable.
		/// </summary>
		public bool IsLocatedInForbiddenUnit(string locationString)
		{
			if(Config.TrayConfig.TrayTypeLeft == TrayType.Item2WellsLowPlus10Vials ||
				Config.TrayConfig.TrayTypeLeft == TrayType.Item2WellsPlus10Vials ||
				Config.TrayConfig.TrayTypeLeft == TrayType.Item2WellsPlus10Funnels)
			{
				if (Config.TrayConfig.BackLeftInstalled || Config.TrayConfig.FrontLeftInstalled)
				{
					var loc = FractionCollectorConfig.LocationStringToTrayLocationType(locationString);
					if (loc.VialSpecified)
					{
						return true;
					}
				}
			}
			return false;
		}

		#endregion

		#region ResourceMapper methods



		public override string GetResourceString(string resourceName)
		{
			return m_ResourceMapper.GetString(resourceName);
		}
		#endregion

		/// <summary>
		/// Adds no checks of its own, so the result is the base class's.
		/// </summary>
		public override bool IsConfigConsistent()
		{
			bool bIsConsistent = base.IsConfigConsistent();

			return bIsConsistent;
		}

		#region overrides
		protected override ResourceMapper ResourceMapper
		{
			get
			{
				return m_ResourceMapper;
			}
		}

		/// <summary>
		/// Added entries use the new mapper and deleted entries the old one. Changed entries take
		/// the name and new value from the new mapper and only the old value from the old mapper.
		/// Other operations go to the base class.
		/// </summary>
		protected override string GetConfigAuditTrailText(AuditTrailEntryType entry, ResourceMapper oldMapper, ResourceMapper newMapper)
		{
			switch (entry.Operation)
			{
				case OperationEnum.Added:
				{
					string localizedName;
					string localizedValue;
					newMapper.GetPropertyStrings(entry.ID, entry.NewObject, entry.NewRowIndex, entry.NewFormatString,
						out localizedName, out localizedValue);

                    return String.Format(Resources.FractionCollectorConfigResources.AuditTrail_AddedConfigParameter, localizedName, localizedValue, entry.NewUnit);
				}
				case OperationEnum.Changed:
				{
					string localizedName;
					string localizedValue;
					newMapper.GetPropertyStrings(entry.ID, entry.NewObject, entry.NewRowIndex, entry.NewFormatString,
						out localizedName, out localizedValue);

					string localizedOldName;
					string localizedOldValue;
					oldMapper.GetPropertyStrings(entry.ID, entry.OldObject, entry.OldRowIndex, entry.OldFormatString,
						out localizedOldName, out localizedOldValue);

					return String.Format(Resources.FractionCollectorConfigResources.AuditTrail_ChangedConfigParameter, localizedName,
						localizedOldValue, localizedValue, entry.OldUnit, entry.NewUnit);

				}
				case OperationEnum.Deleted:
				{
					string localizedOldName;
					string localizedOldValue;
					oldMapper.GetPropertyStrings(entry.ID, entry.OldObject, entry.OldRowIndex, entry.OldFormatString,
						out localizedOldName, out localizedOldValue);

                    return String.Format(Resources.FractionCollectorConfigResources.AuditTrail_DeletedConfigParameter, localizedOldName, localizedOldValue, entry.OldUnit);
				}
				default:
				{
					return base.GetConfigAuditTrailText(entry, oldMapper, newMapper);
				}
			}
		}
		/// <summary>
		/// Passes row index -1 and never excludes a property from the report.
		/// </summary>
		public override void GetReportPropertyAttributes(string propertyName, object value, string formatString,
			out string LocalizedName, out string LocalizedValue, out bool bExcludeFromReport)
		{
			m_ResourceMapper.GetPropertyStrings(propertyName, value, -1, formatString, out LocalizedName, out LocalizedValue);
			bExcludeFromReport = false;
		}

		public override void GetReportPropertyName(string propertyName, out string LocalizedName, out bool bExcludeFromReport)
		{
			LocalizedName = m_ResourceMapper.GetPropertyName(propertyName);
			bExcludeFromReport = false;
		}
		#endregion
	}
}
