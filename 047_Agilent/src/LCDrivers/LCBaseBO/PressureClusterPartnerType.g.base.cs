/*
 * Settings part that chooses how pressure cluster partners are found: Mode is Off, Auto or
 * UseSelected, and a list holds candidate modules. PossiblePressureClusterPartnersSpecified is
 * derived and is kept equal to Mode being UseSelected by the constructor and by the
 * OnPropertyChanged override. Mode is mapped in both directions to the serializer enum. The
 * candidate list is copied to and from serializer data through ListHelper, with CreateDeviceType
 * building new entries. AddPossibleModule parses a Type:Serial string, the format
 * LCSelectedDeviceType.ModuleIdentifier produces, into a new entry and appends it.
 */
namespace Agilent.LCDrivers.LCBaseBO
{
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	
    using Agilent.DriverBase.DriverLibrary;
    using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
    using Agilent.DriverBase.DriverBaseBO;
	using Agilent.DriverBase.DriverBaseBO.Serializer;
	using Agilent.DriverBase.DriverBaseBO.SoftwareLimitCheck;
	using ss = Agilent.LCDrivers.LCBaseBO.Serializer;
	using Agilent.LCDrivers.LCBaseBO.Resources;
	
	
	/// <summary>
	/// The Base class for business object PressureClusterPartnerType.
	/// </summary>
	public sealed class PressureClusterPartnerType : DeviceSettingsPart, IPressureClusterPartner
	{
		
		#region Private Fields and Properties

#region Private and protected fields "Mode" and "PossiblePressureClusterPartnersSpecified"

		private PressureClusterPartnerModeEnum m_mode;
		private bool m_possiblePressureClusterPartnersSpecified;
#endregion

		#region PressureClusterPartnerModeEnum mapping and helper
		/// <summary>
		/// Unlike the external contacts mappings, any value without a case throws rather than
		/// falling back.
		/// </summary>
		private static PressureClusterPartnerModeEnum MapModeEnmu(ss.PressureClusterPartnerModeEnum modeEnum)
		{
			switch (modeEnum)
			{
				case ss.PressureClusterPartnerModeEnum.Off:
					return PressureClusterPartnerModeEnum.Off;
				case ss.PressureClusterPartnerModeEnum.Auto:
					return PressureClusterPartnerModeEnum.Auto;
				case ss.PressureClusterPartnerModeEnum.UseSelected:
					return PressureClusterPartnerModeEnum.UseSelected;
				default:
					throw new ArgumentOutOfRangeException(string.Format("unknown enum {0}", modeEnum));
			}
		}
	
		private static ss.PressureClusterPartnerModeEnum MapModeEnmu(PressureClusterPartnerModeEnum modeEnum)
		{
			switch (modeEnum)
			{
				case PressureClusterPartnerModeEnum.Off:
					return ss.PressureClusterPartnerModeEnum.Off;
				case PressureClusterPartnerModeEnum.Auto:
					return ss.PressureClusterPartnerModeEnum.Auto;
				case PressureClusterPartnerModeEnum.UseSelected:
					return ss.PressureClusterPartnerModeEnum.UseSelected;
				default:
					throw new ArgumentOutOfRangeException(string.Format("unknown enum {0}", modeEnum));
			}
		}
	
		/// <summary>
		/// Builds a new list on each call, in the order Off, Auto, UseSelected, pairing each mode
		/// with its display text from DeviceSettingsResources.
		/// </summary>
		public static List<EnumerationValue> GetModeEnumStringList()
		{
			return new List<EnumerationValue>
			{
				new EnumerationValue (DeviceSettingsResources.String_None, PressureClusterPartnerModeEnum.Off),
				new EnumerationValue (DeviceSettingsResources.String_AutoDetect, PressureClusterPartnerModeEnum.Auto),
				new EnumerationValue (DeviceSettingsResources.String_UseSelected, PressureClusterPartnerModeEnum.UseSelected),
			};
		}
		#endregion
		/// <summary>
		/// Readonly so the list registered in the constructor is never replaced; copies change its
		/// contents.
		/// </summary>
		private readonly BindingListWithReadOnlyInterface<LCSelectedDeviceType, ILCSelectedDeviceType> m_possiblePressureClusterPartners = new BindingListWithReadOnlyInterface<LCSelectedDeviceType, ILCSelectedDeviceType> ();
#endregion

#region Constructors
		public PressureClusterPartnerType(LCDeviceSettingsType root) : base(root)
		{
			RegisterNestedObjectList (m_possiblePressureClusterPartners);
			// The Mode setter never ran for the field's default value, so without this call the
			// flag would stay false even if that default were UseSelected.
			UpdateSelectedPressurePartnerIndexSpecified ();
		}
#endregion

#region Aggregation
		/// <summary>
		///  stores one or more selected pressure partners
		/// </summary>
		public BindingList<LCSelectedDeviceType> PossiblePressureClusterPartners
		{
			get { return m_possiblePressureClusterPartners.InnerList; }
		}
		
		IReadOnlyBindingList<ILCSelectedDeviceType> IPressureClusterPartner.PossiblePressureClusterPartners
		{
			get { return m_possiblePressureClusterPartners; }
		}
#endregion

		#region Methods
		void UpdateSelectedPressurePartnerIndexSpecified ()
		{
			// For example, Auto gives false and UseSelected gives true.
			PossiblePressureClusterPartnersSpecified = (Mode == PressureClusterPartnerModeEnum.UseSelected);
		}
		
		#region Create Serializer Object

		protected override object CreateSerializerObject()
		{
			return new ss.PressureClusterPartnerType();
		}

		#endregion
		#region CopyTo/From

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			PressureClusterPartnerType o = (PressureClusterPartnerType)src;
			// Setting Mode first also refreshes the derived flag through the OnPropertyChanged
			// override before the list is copied.
			Mode = o.Mode;
			ListHelper.Copy (PossiblePressureClusterPartners, o.PossiblePressureClusterPartners);
		}

#endregion
#region CopyFrom/ToSerializer

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			ss.PressureClusterPartnerType o = (ss.PressureClusterPartnerType)serObj;
			// An unmapped serializer mode throws inside MapModeEnmu, so Mode keeps its old value
			// and the list below is not read.
			Mode = FromSerEnum<PressureClusterPartnerModeEnum>(MapModeEnmu(o.Mode));
			// CreateDeviceType supplies each new entry, rooted at the same settings object.
			ListHelper.CopyFromSerializer (PossiblePressureClusterPartners, o.PossiblePressureClusterPartner, CreateDeviceType);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			ss.PressureClusterPartnerType o = (ss.PressureClusterPartnerType) serObj;
			o.Mode = MapModeEnmu (Mode);
			o.PossiblePressureClusterPartner = ListHelper.CopyToSerializer<LCSelectedDeviceType, ss.LCSelectedDeviceType>(PossiblePressureClusterPartners, true); 
		}
#endregion
#endregion

#region Properties
#region PossiblePressureClusterPartners_specified

		public bool PossiblePressureClusterPartnersSpecified
		{
			get { return m_possiblePressureClusterPartnersSpecified; }
			private set
			{
				if (m_possiblePressureClusterPartnersSpecified != value) 
				{
					m_possiblePressureClusterPartnersSpecified = value;
					OnPropertyChanged("PossiblePressureClusterPartnersSpecified");
				}
			}
		}
#endregion

#region Mode

		/// <summary>
		///  Holds how the pressure cluster partners are determined.
		/// </summary>
		public PressureClusterPartnerModeEnum Mode
		{
			get { return m_mode; }
			set
			{
				if (m_mode != value) 
				{
					m_mode = value;
					OnPropertyChanged("Mode");
				}
			}
		}
#endregion
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			// The flag is recomputed after the Mode notification has gone out, so a flag
			// notification, if any, follows it.
			if (propertyName == "Mode")
			{
				UpdateSelectedPressurePartnerIndexSpecified ();
			}
		}
#endregion
		#region interface IPressureClusterPartner
		
		public ILCSelectedDeviceType AddPossibleModule (string moduleIdentifier)
		{
			// The entry is built before parsing, so a malformed identifier throws and nothing is
			// added to the list.
			var dt = new LCSelectedDeviceType ((LCDeviceSettingsType)Root);
			// Only double quotes at either end are removed, so a quoted "Pump:ABC123" becomes
			// Pump:ABC123; a null identifier throws NullReferenceException here.
			var trimmedModuleIdentifier = moduleIdentifier.Trim(new[]{'"'});
			// Empty parts are dropped, so Pump::ABC123 passes as two parts, while Pump:A:1 (three
			// parts) and :ABC123 (one part) are rejected; spaces around the colon are kept.
			var splitIdentifier = trimmedModuleIdentifier.Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
			if (splitIdentifier.Length != 2)
			{
				throw new ArgumentException(string.Format("moduleIdentifier must have the format  ModuleType:SerialNumber, but is {0}", moduleIdentifier));
			}
			dt.ModuleType = splitIdentifier[0];
			dt.SerialNumber = splitIdentifier[1];
			// No duplicate check is made; adding the same identifier twice yields two entries.
			PossiblePressureClusterPartners.Add (dt);
			return dt;
		}
		
#endregion
        /// <summary>
        /// Both parameters are ignored; every entry is created the same way with this part's root.
        /// </summary>
        private LCSelectedDeviceType CreateDeviceType(Type type, int index)
        {
            return new LCSelectedDeviceType((LCDeviceSettingsType)Root);
        }
	}
}
