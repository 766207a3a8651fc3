using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	/// <summary>
	/// Backing class for the Business Object class WasteBottleType.
	/// </summary>
	public sealed partial class WasteBottleType : IWasteBottle
	{


	
        /// <summary>
        /// Value attribute accessor for the attribute DownloadBottleFillingOn.
        /// </summary>
		public bool DownloadBottleFillingOn
		{
			get { return this.downloadBottleFillingOnField; }
			set { if(value != (this.downloadBottleFillingOnField)) { this.downloadBottleFillingOnField = value; OnPropertyChanged("DownloadBottleFillingOn"); } }
		}


	
        /// <summary>
        /// Value attribute accessor for the attribute BottleFilling.
        /// </summary>
		public double BottleFilling
		{
			get { return this.bottleFillingField; }
			// Any actual change to the fill level also switches DownloadBottleFillingOn to true,
			// after the BottleFilling notification has gone out.
			set { if(value != (this.bottleFillingField)) { this.bottleFillingField = value; OnPropertyChanged("BottleFilling");
// Setting the same level again leaves the flag alone, so a level of 0 on a fresh instance does not
// turn it on.
this.DownloadBottleFillingOn = true;
} }
		}


	
        /// <summary>
        /// Value attribute accessor for the attribute BottleMaxFilling.
        /// </summary>
		public double BottleMaxFilling
		{
			get { return this.bottleMaxFillingField; }
			set { if(value != (this.bottleMaxFillingField)) { this.bottleMaxFillingField = value; OnPropertyChanged("BottleMaxFilling"); } }
		}


	
        /// <summary>
        /// Unit attribute accessor for the attribute BottleFilling.
        /// </summary>
		[NoLimitCheck(true)][IncludeIntoReport(false)]
		public string BottleFilling_Unit
		{
			get { return this.bottleFilling_UnitField; }
			set { if(value != (this.bottleFilling_UnitField)) { this.bottleFilling_UnitField = value; OnPropertyChanged("BottleFilling_Unit"); } }
		}

	
        /// <summary>
        /// Unit format string accessor for the attribute BottleFilling.
        /// </summary>
		[NoLimitCheck(true)][IncludeIntoReport(false)]
		public string BottleFilling_FormatString
		{
			get { return this.bottleFilling_FormatStringField; }
			set { if(value != (this.bottleFilling_FormatStringField)) { this.bottleFilling_FormatStringField = value; OnPropertyChanged("BottleFilling_FormatString"); } }
		}

	
        /// <summary>
        /// Unit input mask accessor for the attribute BottleFilling.
        /// </summary>
		[NoLimitCheck(true)][IncludeIntoReport(false)]
		public string BottleFilling_InputMask
		{
			get { return this.bottleFilling_InputMaskField; }
			set { if(value != (this.bottleFilling_InputMaskField)) { this.bottleFilling_InputMaskField = value; OnPropertyChanged("BottleFilling_InputMask"); } }
		}

	
        /// <summary>
        /// Unit attribute accessor for the attribute BottleMaxFilling.
        /// </summary>
		[NoLimitCheck(true)][IncludeIntoReport(false)]
		public string BottleMaxFilling_Unit
		{
			get { return this.bottleMaxFilling_UnitField; }
			set { if(value != (this.bottleMaxFilling_UnitField)) { this.bottleMaxFilling_UnitField = value; OnPropertyChanged("BottleMaxFilling_Unit"); } }
		}

	
        /// <summary>
        /// Unit format string accessor for the attribute BottleMaxFilling.
        /// </summary>
		[NoLimitCheck(true)][IncludeIntoReport(false)]
		public string BottleMaxFilling_FormatString
		{
			get { return this.bottleMaxFilling_FormatStringField; }
			set { if(value != (this.bottleMaxFilling_FormatStringField)) { this.bottleMaxFilling_FormatStringField = value; OnPropertyChanged("BottleMaxFilling_FormatString"); } }
		}

	
        /// <summary>
        /// Unit input mask accessor for the attribute BottleMaxFilling.
        /// </summary>
		[NoLimitCheck(true)][IncludeIntoReport(false)]
		public string BottleMaxFilling_InputMask
		{
			get { return this.bottleMaxFilling_InputMaskField; }
			set { if(value != (this.bottleMaxFilling_InputMaskField)) { this.bottleMaxFilling_InputMaskField = value; OnPropertyChanged("BottleMaxFilling_InputMask"); } }
		}


        /// <summary>
        /// Overridden virtual Method to create an empty instance of the serialzer object
        /// </summary>
        /// <returns>An empty serialzer object</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.WasteBottleType();
        }

        /// <summary>
        /// Overridden virtual Method that copies all child business objects and attributes 
        /// from the instance that is given as an argument.
        /// </summary>
        /// <param name="src">The business object that this method should copy from</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast assumes the source is also a WasteBottleType; any other business object
            // throws InvalidCastException here.
            WasteBottleType source = (WasteBottleType) src;
			
			//
			// Copy BottleFilling
			//
			this.BottleFilling = source.BottleFilling;
			
			//
			// Copy DownloadBottleFillingOn (after BottleFilling, so the source's flag wins over the forced true)
			//
			this.DownloadBottleFillingOn = source.DownloadBottleFillingOn;
			
			//
			// Copy BottleMaxFilling
			//
			this.BottleMaxFilling = source.BottleMaxFilling;
			
			//
			// Copy BottleFilling_FormatString
			//
			this.BottleFilling_FormatString = source.BottleFilling_FormatString;
			
			//
			// Copy BottleFilling_InputMask
			//
			this.BottleFilling_InputMask = source.BottleFilling_InputMask;
			
			//
			// Copy BottleFilling_Unit
			//
			this.BottleFilling_Unit = source.BottleFilling_Unit;
			
			//
			// Copy BottleMaxFilling_FormatString
			//
			this.BottleMaxFilling_FormatString = source.BottleMaxFilling_FormatString;
			
			//
			// Copy BottleMaxFilling_InputMask
			//
			this.BottleMaxFilling_InputMask = source.BottleMaxFilling_InputMask;
			
			//
			// Copy BottleMaxFilling_Unit
			//
			this.BottleMaxFilling_Unit = source.BottleMaxFilling_Unit;
        }


        /// <summary>
        /// Overridden virtual Method that copies the serialization object data 
        /// to this instance.
        /// </summary>
        /// <param name="serObj">The serializable object</param>
        protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.WasteBottleType theSerObj = (Serializer.WasteBottleType) serObj;

			// The same ordering applies here: the stored flag is read after the fill level, so it
			// wins over the true a differing stored fill level forces.
			this.BottleFilling = BusinessObject.FromSerDouble((System.Double) theSerObj.BottleFilling);
			this.DownloadBottleFillingOn = BusinessObject.FromSerBool((System.Boolean) theSerObj.DownloadBottleFillingOn);
			this.BottleMaxFilling = BusinessObject.FromSerDouble((System.Double) theSerObj.BottleMaxFilling);
		}

        /// <summary>
        /// Overridden virtual Method that copies this instance to
        /// the serialization object data.
        /// </summary>
        /// <param name="serObj">The serializable object</param>
        protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.WasteBottleType theSerObj = (Serializer.WasteBottleType) serObj;

			// The flag is written as it stands, including a true set implicitly by an earlier
			// fill-level change.
			theSerObj.DownloadBottleFillingOn = (System.Boolean) this.DownloadBottleFillingOn;
			theSerObj.BottleFilling = (System.Double) this.BottleFilling;
			theSerObj.BottleMaxFilling = (System.Double) this.BottleMaxFilling;
		}
    }
}
