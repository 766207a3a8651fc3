/*
 * Command part that names a target tray unit: tray number, unit within the tray, plate identifier
 * and a back-to-front orientation flag. It is built with the root command it belongs to. It
 * mirrors the four values field by field into copies of itself and into its generated serializer
 * type, and each override calls its base first.
 */
namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	public sealed class SetTrayUnitType : Agilent.DriverBase.DriverBaseBO.CommandPart, ISetTrayUnit
    {
        /// <summary>
        /// The root command is handed to the base part. The orientation is then set to false
        /// explicitly, so a new part means front-to-back until changed.
        /// </summary>
        public SetTrayUnitType(Agilent.DriverBase.DriverBaseBO.CommandBaseType root) : base(root) 
        {
            m_backToFrontOrientationField = false;        
        }        
    
		/// <summary>
		/// Tray and TrayUnit start at 0, and their setters do no range checks, so any int value is
		/// stored and serialized unchanged.
		/// </summary>
		private int m_trayField;
		
		private int m_trayUnitField;
        
        /// <summary>
        /// Null until set; a null PlateID is copied and serialized as null.
        /// </summary>
        private string m_plateIDField;

        private bool m_backToFrontOrientationField;

		/// <remarks/>
		public int Tray {
			get {
				return this.m_trayField;
			}
			set {
				if ((this.m_trayField != value)) {
					this.m_trayField = value;
					this.OnPropertyChanged("Tray");
				}
			}
		}
		
		/// <remarks/>
		public int TrayUnit {
			get {
				return this.m_trayUnitField;
			}
			set {
				if ((this.m_trayUnitField != value)) {
					this.m_trayUnitField = value;
					this.OnPropertyChanged("TrayUnit");
				}
			}
		}

        /// <remarks/>
        public string PlateID
        {
            get
            {
                return this.m_plateIDField;
            }
            set
            {
                // String inequality compares text, so assigning an equal string from another
                // instance raises no PropertyChanged.
                if ((this.m_plateIDField != value))
                {
                    this.m_plateIDField = value;
                    this.OnPropertyChanged("PlateID");
                }
            }
        }

        /// <remarks/>
        public bool BackToFrontOrientation
        {
            get
            {
                return this.m_backToFrontOrientationField;
            }
            set
            {
                if ((this.m_backToFrontOrientationField != value))
                {
                    this.m_backToFrontOrientationField = value;
                    this.OnPropertyChanged("BackToFrontOrientation");
                }
            }
        }

       protected override object CreateSerializerObject() {
 		    return new Agilent.LCDrivers.FractionCollector.Serializer.SetTrayUnitType();
	    }
 
	    protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src) {
 		    base.OnCopyFrom(src);
		    // Each line casts src again; a source of another type throws on the first cast, before
		    // any property changes. Properties are assigned in this order, so change notifications
		    // fire in the same order for those that differ.
		    this.Tray = ((SetTrayUnitType)(src)).Tray;
		    this.TrayUnit = ((SetTrayUnitType)(src)).TrayUnit;
            this.PlateID = ((SetTrayUnitType)(src)).PlateID;
            this.BackToFrontOrientation = ((SetTrayUnitType)(src)).BackToFrontOrientation;
	    }
	
	    protected override void OnCopyFromSerializer(object serObj) {
 		    base.OnCopyFromSerializer(serObj);
		    // A serializer object of the wrong type throws on the first cast, leaving all four
		    // properties unchanged. The values are read without conversion or range checks.
		    this.Tray = ((Agilent.LCDrivers.FractionCollector.Serializer.SetTrayUnitType)(serObj)).Tray;
		    this.TrayUnit = ((Agilent.LCDrivers.FractionCollector.Serializer.SetTrayUnitType)(serObj)).TrayUnit;
            this.PlateID = ((Agilent.LCDrivers.FractionCollector.Serializer.SetTrayUnitType)(serObj)).PlateID;
            this.BackToFrontOrientation = ((Agilent.LCDrivers.FractionCollector.Serializer.SetTrayUnitType)(serObj)).BackToFrontOrientation;
        }
	
	    protected override void OnCopyToSerializer(object serObj) {
 		    // After the base part, all four values are written as they are, including a null
 		    // PlateID.
 		    base.OnCopyToSerializer(serObj);
		    ((Agilent.LCDrivers.FractionCollector.Serializer.SetTrayUnitType)(serObj)).Tray = this.Tray;
		    ((Agilent.LCDrivers.FractionCollector.Serializer.SetTrayUnitType)(serObj)).TrayUnit = this.TrayUnit;
            ((Agilent.LCDrivers.FractionCollector.Serializer.SetTrayUnitType)(serObj)).PlateID = this.PlateID;
            ((Agilent.LCDrivers.FractionCollector.Serializer.SetTrayUnitType)(serObj)).BackToFrontOrientation = this.BackToFrontOrientation;
        }
    }
}
