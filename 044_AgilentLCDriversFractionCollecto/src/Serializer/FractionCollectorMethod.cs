/*
 * Defines the objects that the generated fraction collector serializer turns into XML and back.
 * The root, FractionCollectorMethod, adds main, peak detector, trigger, fill volume, rinse,
 * recovery, contact adjustment and thermostat settings to its LCMethodBaseType base, and the
 * nested types and enums it holds are defined alongside it. Each public property becomes a child
 * element of the same name, and each enum member is written as its own name. Optional value-type
 * elements are governed by a matching ...Specified property marked XmlIgnore: the writer emits the
 * element only while that flag is true, and the reader sets the flag when the element is present.
 * On FractionCollectorMethod and FillVolumeType those flags are stored, while on
 * FractionTriggerModeType and ThermostatControlType they are computed from the value being above
 * zero and any assignment is discarded.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.DriverBase.DriverBaseBO.Serializer;

namespace Agilent.LCDrivers.FractionCollector.Serializer
{
/// <remarks/>
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute( Namespace="", IsNullable=false)]
public partial class FractionCollectorMethod : LCMethodBaseType 
{
   /// <summary>
   /// Written as the Main element only while mainFieldSpecified is true; the reader sets both
   /// together, so a value assigned in code without also setting MainSpecified is dropped on save.
   /// </summary>
   private int mainField;
   private bool mainFieldSpecified;
   /// <summary>
   /// A null reference here, as in the other two class-typed fields below, makes the writer skip
   /// the element entirely rather than write an empty or nil tag.
   /// </summary>
   private FractionCollectorMethodPeakDetectors peakDetectorsField;
   private FractionTriggerModeType fractionTriggerModeField;
   private FillVolumeType fillVolumeField;
   /// <summary>
   /// The bools below come in value and Specified pairs; a false value with its flag set is still
   /// written as false, while an unset flag omits the element whatever the value.
   /// </summary>
   private bool useMassBasedFractionCollectionField;
   private bool useMassBasedFractionCollectionFieldSpecified;
   private bool rinseNeedleAtStartOfCollectionField;
   private bool rinseNeedleAtStartOfCollectionFieldSpecified;
   private bool rinseNeedleBetweenCollectionField;
   private bool rinseNeedleBetweenCollectionFieldSpecified;
   private bool recoveryOnTheTrackField;
   private bool recoveryOnTheTrackFieldSpecified;
   /// <summary>
   /// Has no Specified flag, so it is always written, as And or Or; an enum value outside those two
   /// makes the writer throw, and when the element is absent on read the field keeps its default of
   /// And.
   /// </summary>
   private PeakDetectorModeEnum peakDetectorModeField;
   private double contactControlAdjustmentField;

   private bool contactControlAdjustmentFieldSpecified;

   /// <summary>
   /// Null means no Thermostat element is written; when one is read, the reader builds a
   /// ThermostatControlType even from an empty element.
   /// </summary>
   private ThermostatControlType thermostatField;

   /// <remarks/>
   public int Main
   {
      get
      {
         return this.mainField;
      }
      set
      {
         this.mainField = value;
      }
   }

   /// <remarks/>
   [System.Xml.Serialization.XmlIgnoreAttribute()]
   public bool MainSpecified
   {
      get
      {
         return this.mainFieldSpecified;
      }
      set
      {
         this.mainFieldSpecified = value;
      }
   }

   /// <remarks/>
   public FractionCollectorMethodPeakDetectors PeakDetectors
   {
      get
      {
         return this.peakDetectorsField;
      }
      set
      {
         this.peakDetectorsField = value;
      }
   }

   /// <remarks/>
   public FractionTriggerModeType FractionTriggerMode
   {
      get
      {
         return this.fractionTriggerModeField;
      }
      set
      {
         this.fractionTriggerModeField = value;
      }
   }

   /// <remarks/>
   public FillVolumeType FillVolume
   {
      get
      {
         return this.fillVolumeField;
      }
      set
      {
         this.fillVolumeField = value;
      }
   }

   /// <remarks/>
   public bool UseMassBasedFractionCollection
   {
      get
      {
         return this.useMassBasedFractionCollectionField;
      }
      set
      {
         this.useMassBasedFractionCollectionField = value;
      }
   }

   /// <remarks/>
   [System.Xml.Serialization.XmlIgnoreAttribute()]
   public bool UseMassBasedFractionCollectionSpecified
   {
      get
      {
         return this.useMassBasedFractionCollectionFieldSpecified;
      }
      set
      {
         this.useMassBasedFractionCollectionFieldSpecified = value;
      }
   }

   /// <remarks/>
   public bool RinseNeedleAtStartOfCollection
   {
      get
      {
         return this.rinseNeedleAtStartOfCollectionField;
      }
      set
      {
         this.rinseNeedleAtStartOfCollectionField = value;
      }
   }

   /// <remarks/>
   [System.Xml.Serialization.XmlIgnoreAttribute()]
   public bool RinseNeedleAtStartOfCollectionSpecified
   {
      get
      {
         return this.rinseNeedleAtStartOfCollectionFieldSpecified;
      }
      set
      {
         this.rinseNeedleAtStartOfCollectionFieldSpecified = value;
      }
   }

   /// <remarks/>
   public bool RinseNeedleBetweenCollection
   {
      get
      {
         return this.rinseNeedleBetweenCollectionField;
      }
      set
      {
         this.rinseNeedleBetweenCollectionField = value;
      }
   }

   /// <remarks/>
   [System.Xml.Serialization.XmlIgnoreAttribute()]
   public bool RinseNeedleBetweenCollectionSpecified
   {
      get
      {
         return this.rinseNeedleBetweenCollectionFieldSpecified;
      }
      set
      {
         this.rinseNeedleBetweenCollectionFieldSpecified = value;
      }
   }

   /// <remarks/>
   public bool RecoveryOnTheTrack
   {
      get
      {
         return this.recoveryOnTheTrackField;
      }
      set
      {
         this.recoveryOnTheTrackField = value;
      }
   }

   /// <remarks/>
   [System.Xml.Serialization.XmlIgnoreAttribute()]
   public bool RecoveryOnTheTrackSpecified
   {
      get
      {
         return this.recoveryOnTheTrackFieldSpecified;
      }
      set
      {
         this.recoveryOnTheTrackFieldSpecified = value;
      }
   }

   /// <remarks/>
   public PeakDetectorModeEnum PeakDetectorMode
   {
      get
      {
         return this.peakDetectorModeField;
      }
      set
      {
         this.peakDetectorModeField = value;
      }
   }

   /// <remarks/>
   public double ContactControlAdjustment
   {
      get
      {
         return this.contactControlAdjustmentField;
      }
      set
      {
         this.contactControlAdjustmentField = value;
      }
   }

   /// <remarks/>
   [System.Xml.Serialization.XmlIgnoreAttribute()]
   public bool ContactControlAdjustmentSpecified
   {
      get
      {
         return this.contactControlAdjustmentFieldSpecified;
      }
      set
      {
         this.contactControlAdjustmentFieldSpecified = value;
      }
   }

   /// <remarks/>
   public ThermostatControlType Thermostat
   {
      get
      {
         return this.thermostatField;
      }
      set
      {
         this.thermostatField = value;
      }
   }

   
   /// <summary>
   /// Marked XmlIgnore, so it is neither written nor read, and its value does not survive a save
   /// and load through the XML.
   /// </summary>
   [System.Xml.Serialization.XmlIgnoreAttribute()]
   public int MainFlowCellField;
   
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute( )]
public partial class FractionCollectorMethodPeakDetectors 
{
   /// <summary>
   /// Maps each list item to a repeated PeakDetector element directly inside PeakDetectors, with no
   /// extra wrapper. The reader creates the list if it is null and appends items in document order.
   /// A null list and an empty list both produce an empty PeakDetectors element, and both read back
   /// as an empty list.
   /// </summary>
   [System.Xml.Serialization.XmlElementAttribute("PeakDetector")]
   public List<PeakDetectorMethodType> PeakDetector 
   {get;set;}

}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute( )]
public partial class PeakDetectorMethodType 
{
   /// <remarks/>
   public DetectorMethodTypeEnum DetectorType { get; set; }

   /// <remarks/>
   public int DetectorOrdinal { get; set; }

   /// <remarks/>
   public PeakDetectionModeEnum Mode { get; set; }

   /// <remarks/>
   public double UpSlope { get; set; }

   /// <remarks/>
   public double DownSlope { get; set; }

   /// <remarks/>
   public double Threshold { get; set; }

   /// <remarks/>
   public double UpperThreshold { get; set; }
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "DetectorMethodTypeEnum",  AnonymousType=false)]
public enum DetectorMethodTypeEnum 
{
   /// <remarks/>
   DAD,

   /// <remarks/>
   MWD,

   /// <remarks/>
   FLD,

   /// <remarks/>
   VWD,

   /// <remarks/>
   RID,

   /// <remarks/>
   UIB,
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PeakDetectionModeEnum",  AnonymousType=false)]
public enum PeakDetectionModeEnum {

   /// <remarks/>
   Off,

   /// <remarks/>
   Threshold,

   /// <remarks/>
   Slope,

   /// <remarks/>
   Threshold_And_Slope,
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "PeakDetectorModeEnum",  AnonymousType=false)]
public enum PeakDetectorModeEnum {

   /// <remarks/>
   And,

   /// <remarks/>
   Or,
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute( )]
public partial class FillVolumeType 
{
   /// <remarks/>
   public FillVolumeEnum Mode { get; set; }

   /// <remarks/>
   public double MaximumFillVolume { get; set; }

   /// <remarks/>
   [System.Xml.Serialization.XmlIgnoreAttribute()]
   public bool MaximumFillVolumeSpecified
   {
      // A stored flag: the reader sets it when MaximumFillVolume is present, and the writer emits
      // MaximumFillVolume only while it is true, so code that sets MaximumFillVolume must also set
      // this.
      get ;
      set ;
   }
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "FillVolumeEnum",  AnonymousType=false)]
public enum FillVolumeEnum {

   /// <remarks/>
   As_Configured,

   /// <remarks/>
   Volume_Set,
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute( )]
public partial class FractionTriggerModeType 
{
   /// <remarks/>
   public FractionTriggerModeEnum Mode { get; set; }


   
   /// <remarks/>
   public double MaximumPeakDuration { get; set; }
   
  [System.Xml.Serialization.XmlIgnoreAttribute()]
   public bool MaximumPeakDurationSpecified
   {
      get
      {
         // Derived rather than stored: a MaximumPeakDuration of 2.5 gives true and the element is
         // written, while 0 or -1 gives false and it is omitted.
         return this.MaximumPeakDuration > 0;
      }
      set
      {
         // Assignments are ignored. The reader still sets this to true when it sees the element,
         // but the getter then recomputes from the value, so a read value of 0 is not written
         // back.
         return ;
      }
   }

   /// <remarks/>
   public int NumberOfFractions { get; set; }

   /// <remarks/>
   [System.Xml.Serialization.XmlIgnoreAttribute()]
   public bool NumberOfFractionsSpecified
   {
      get
      {
         // A NumberOfFractions of 4 is written; 0 or any negative count is left out of the XML and
         // reads back as 0.
         return this.NumberOfFractions > 0;
      }
      set
      {
         return ;
      }
   }

   /// <remarks/>
   public double Timeslices { get; set; }

   /// <remarks/>
   [System.Xml.Serialization.XmlIgnoreAttribute()]
   public bool TimeslicesSpecified
   {
      get
      {
         // The same rule applies to Timeslices: 0.5 is written, 0 is not.
         return this.Timeslices > 0;
      }
      set
      {
         return ;
      }
   }

}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "FractionTriggerModeEnum",  AnonymousType=false)]
public enum FractionTriggerModeEnum 
{

   /// <remarks/>
   Off,

   /// <remarks/>
   Peak_Based,

   /// <remarks/>
   Time_Based_Number_Of_Fractions,

   /// <remarks/>
   Time_Based_Timeslices,
}

[XmlInclude( typeof( FillVolumeType ) )]
[XmlInclude( typeof( FractionCollectorMethodPeakDetectors ) )]
[XmlInclude( typeof( FractionTriggerModeType ) )]
[XmlInclude( typeof( PeakDetectorMethodType ) )]
[XmlInclude( typeof( DetectorMethodTypeEnum ) )]
[XmlInclude( typeof( PeakDetectionModeEnum ) )]
[XmlInclude( typeof( FillVolumeEnum ) )]
[XmlInclude( typeof( PeakDetectorModeEnum ) )]
[XmlInclude( typeof( FractionTriggerModeEnum ) )]
[XmlInclude(typeof(StatusReport))]

//For thermostat
[XmlInclude(typeof(ThermostatControlType))]
[XmlInclude(typeof(ThermostatControlEnum))]
[XmlInclude(typeof(NotReadyTemperatureModeEnum))]


public partial class ThermostatControlType
{
    /// <summary>
    /// Written whenever Thermostat is non-null, as its member name; a value outside the three named
    /// members makes the writer throw, and an absent element leaves AsCurrentConfig.
    /// </summary>
    public NotReadyTemperatureModeEnum NotReadyTemperatureMode { get; set; }

    public ThermostatControlEnum ThermostatControl { get; set; }

    public double ThermostatTemperature { get; set; }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ThermostatTemperatureSpecified
    {
        get
        {
            // Only positive temperatures are written: 25 produces a ThermostatTemperature element,
            // while 0 or -5 is omitted and reads back as 0.
            return this.ThermostatTemperature > 0;
        }
        set
        {
            // Assignment is discarded, so this flag cannot force a zero or negative temperature
            // into the XML.
            return;
        }
    }
}

/// <remarks/>
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ThermostatControlEnum", AnonymousType = false)]
public enum ThermostatControlEnum
{

    /// <remarks/>
    AsCurrentConfig,

    /// <remarks/>
    ThermostatControlSetValue,

    /// <remarks/>
    TurnedOff,
}

}
