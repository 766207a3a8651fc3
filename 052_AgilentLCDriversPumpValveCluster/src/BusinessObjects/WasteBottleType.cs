using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
	/// Waste bottle.
	/// </summary>
	public sealed class WasteBottleType : DeviceSettingsPart, IWasteBottle
	{
		private bool downloadBottleFillingOnField;
		private double bottleFillingField;
		private double bottleMaxFillingField;
		private string bottleFilling_UnitField;
        private string bottleFilling_FormatStringField;
		private string bottleFilling_InputMaskField;
		private string bottleMaxFilling_UnitField;
		private string bottleMaxFilling_FormatStringField;
		private string bottleMaxFilling_InputMaskField;

		public WasteBottleType(PumpValveClusterDeviceSettings deviceSettings)
			: base(deviceSettings)
		{
		}

		#region IWasteBottle Members

		/// <summary>
		/// Download BottleFilling setting when true (clear the waste bottle).
		/// </summary>
		public bool DownloadBottleFillingOn
		{
			get 
			{
				return this.downloadBottleFillingOnField;
			}
			set 
			{
				// Raises the change event only when the flag actually changes.
				if ((value != this.downloadBottleFillingOnField))
				{
					this.downloadBottleFillingOnField = value;
					this.OnPropertyChanged("DownloadBottleFillingOn");
				}
			}
		}

        /// <summary>
        /// Waste bottle actual filling.
        /// </summary>
        public double BottleFilling
		{
			get
			{
				return this.bottleFillingField;
			}
			set
			{
				// Any change to the fill level also sets DownloadBottleFillingOn, so an edited
				// level is marked for download. Setting the same value again leaves the flag
				// untouched.
				if ((value != this.bottleFillingField))
				{
					this.bottleFillingField = value;
					this.OnPropertyChanged("BottleFilling");
					// Set after the BottleFilling notification, so listeners to that event still
					// see the previous flag value.
					DownloadBottleFillingOn = true;
				}
			}
		}

        /// <summary>
        /// Waste bottle maximum filling (warning level).
        /// </summary>
        public double BottleMaxFilling
		{
			get
			{
				return this.bottleMaxFillingField;
			}
			set
			{
				// The warning level is stored as given, with no check against BottleFilling.
				if ((value != this.bottleMaxFillingField))
				{
					this.bottleMaxFillingField = value;
					this.OnPropertyChanged("BottleMaxFilling");
				}
			}
		}

		/// <summary>
		/// Gets or sets the unit of the "BottleFilling" value.
		/// </summary>
		[IncludeIntoReport(false)]
        [NoLimitCheck(true)]
		public  string BottleFilling_Unit
		{
			get
			{
				return this.bottleFilling_UnitField;
			}
			set
			{
				if ((value != this.bottleFilling_UnitField))
				{
					this.bottleFilling_UnitField = value;
					this.OnPropertyChanged("BottleFilling_Unit");
				}
			}
		}
        
		/// <summary>
		/// Gets or sets the format string of the "BottleFilling" value.
		/// </summary>
		[NoLimitCheck(true)]
        [IncludeIntoReport(false)]
		public  string BottleFilling_FormatString
		{
			get
			{
				return this.bottleFilling_FormatStringField;
			}
			set
			{
				if ((value != this.bottleFilling_FormatStringField))
				{
					this.bottleFilling_FormatStringField = value;
					this.OnPropertyChanged("BottleFilling_FormatString");
				}
			}
		}
        
		/// <summary>
		/// Gets or sets the input mask of the "BottleFilling" value.
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public  string BottleFilling_InputMask
		{
			get
			{
				return this.bottleFilling_InputMaskField;
			}
			set
			{
				if ((value != this.bottleFilling_InputMaskField))
				{
					this.bottleFilling_InputMaskField = value;
					this.OnPropertyChanged("BottleFilling_InputMask");
				}
			}
		}

	    /// <summary>
		/// Gets or sets the unit of the "BottleMaxFilling" value.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public  string BottleMaxFilling_Unit
		{
			get
			{
				return this.bottleMaxFilling_UnitField;
			}
			set
			{
				if ((value != this.bottleMaxFilling_UnitField))
				{
					this.bottleMaxFilling_UnitField = value;
					this.OnPropertyChanged("BottleMaxFilling_Unit");
				}
			}
		}

		/// <summary>
		/// Gets or sets the format string of the "BottleMaxFilling" value.
		/// </summary>
		[IncludeIntoReport(false)]
        [NoLimitCheck(true)]
		public  string BottleMaxFilling_FormatString
		{
			get
			{
				return this.bottleMaxFilling_FormatStringField;
			}
			set
			{
				if ((value != this.bottleMaxFilling_FormatStringField))
				{
					this.bottleMaxFilling_FormatStringField = value;
					this.OnPropertyChanged("BottleMaxFilling_FormatString");
				}
			}
		}

		/// <summary>
		/// Gets or sets the input mask of the "BottleMaxFilling" value.
		/// </summary>
		[IncludeIntoReport(false)]
        [NoLimitCheck(true)]
		public  string BottleMaxFilling_InputMask
		{
			get
			{
				return this.bottleMaxFilling_InputMaskField;
			}
			set
			{
				if ((value != this.bottleMaxFilling_InputMaskField))
				{
					this.bottleMaxFilling_InputMaskField = value;
					this.OnPropertyChanged("BottleMaxFilling_InputMask");
				}
			}
		}

		#endregion

		/// <summary>
		/// Creates the serializer (xml) object.
		/// </summary>
		/// <returns>Serializer object</returns>
		protected override object CreateSerializerObject()
		{
			return new Serializer.WasteBottleType();
		}

		/// <summary>
		/// Copies every member; the cast throws if src is not a WasteBottleType.
		/// </summary>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
            
            WasteBottleType business = (WasteBottleType)src;

            // The flag is copied after BottleFilling, so the source's flag wins over the true that
            // setting BottleFilling may have forced.
			this.BottleFilling = business.BottleFilling;
            this.DownloadBottleFillingOn = business.DownloadBottleFillingOn;
			this.BottleMaxFilling = business.BottleMaxFilling;
			this.BottleFilling_FormatString = business.BottleFilling_FormatString;
			this.BottleFilling_InputMask = business.BottleFilling_InputMask;
			this.BottleFilling_Unit = business.BottleFilling_Unit;
			this.BottleMaxFilling_FormatString = business.BottleMaxFilling_FormatString;
			this.BottleMaxFilling_InputMask = business.BottleMaxFilling_InputMask;
			this.BottleMaxFilling_Unit = business.BottleMaxFilling_Unit;
		}

		/// <summary>
		/// Loads the flag, the level and the warning limit; units, format strings and input masks
		/// are left as they are.
		/// </summary>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.WasteBottleType ser = (Serializer.WasteBottleType)serObj;

            // Same order as OnCopyFrom: the loaded flag wins over the true a changed BottleFilling forced.
			this.BottleFilling = FromSerDouble(ser.BottleFilling);
            this.DownloadBottleFillingOn = FromSerBool(ser.DownloadBottleFillingOn);
			this.BottleMaxFilling = FromSerDouble(ser.BottleMaxFilling);

		}

		/// <summary>
		/// Stores the flag exactly as it currently stands, including when it was set as a side
		/// effect of changing BottleFilling.
		/// </summary>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer (serObj);

			Serializer.WasteBottleType ser = (Serializer.WasteBottleType)serObj;

            ser.DownloadBottleFillingOn = this.DownloadBottleFillingOn;
			ser.BottleFilling = this.BottleFilling;
			ser.BottleMaxFilling = this.BottleMaxFilling;
		}
	}
}
