/*
 * Two FlexCube device settings parts, one holding a pump volume (double) and one a pump on-time
 * (int). Each constructor builds a method business object from the current configuration and reads
 * the lower limit, upper limit and default from a newly created timetable instruction of the
 * matching kind. The default becomes the starting value. Copy methods move the value between
 * instances and between the business object and its serializer counterpart, and each base step
 * runs first. OnValidate checks the value against the limits read at construction and adds one
 * error when it is out of range.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using Agilent.LCDrivers.FlexCube.Serializer;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
   #region PumpOnForVolumeSettingsType BO

   /// <summary>
   /// Settings part for pumping a set volume; its range comes from the PumpForVolume timetable
   /// instruction rather than from fixed constants.
   /// </summary>
   public sealed class PumpOnForVolumeSettingsType : FlexCubeDeviceSettingsPart, IPumpOnForVolumeSettingsType, IFlexcubeDeviceSettingsValidation
   {
      #region Private Variables

      /// <summary>
      /// Backing value for Volume; it starts at 0.0 until the constructor assigns the timetable
      /// default through the property.
      /// </summary>
      double m_volumeField;

      /// <summary>
      /// Lower and upper limits are read once in the constructor and stay fixed for the life of the
      /// instance, so OnValidate always checks against the range seen at creation.
      /// </summary>
      readonly double m_minVolumeField;
      readonly double m_maxVolumeField;

      // Proposed fields (displayvalue, unit, formatstring, inputmask)
      private string m_volumeUnitField;
      /// <summary>
      /// Format string and input mask have no defaults here and stay null until a caller or the
      /// base class sets them.
      /// </summary>
      private string m_volumeFormatStringField;
      private string m_volumeInputMaskField;

      #endregion

      #region Constructors

      /// <summary>
      /// The root is handed to the base before GetConfiguration is called, and SetupUnits runs
      /// before the limits and default are read.
      /// </summary>
      public PumpOnForVolumeSettingsType(FlexCubeDeviceSettings root)
         : base(root)
      {
         SetupUnits();       
 
         // get min, max and default values from timetable
         FlexCubeMethodBO myMethodBO = new FlexCubeMethodBO((FlexCubeConfig)GetConfiguration());
         // Each line creates a separate instruction and casts one of its limit objects to
         // ITTPumpForVolume; the cast throws if the timetable returns another type.
         m_minVolumeField = ((ITTPumpForVolume)myMethodBO.Method.Timetable.CreateInstruction(typeof(PumpForVolume)).LowerLimit).Volume;
         m_maxVolumeField = ((ITTPumpForVolume)myMethodBO.Method.Timetable.CreateInstruction(typeof(PumpForVolume)).UpperLimit).Volume;
         // Assigned through the property rather than the field, so a default other than 0.0 raises
         // a "Volume" change notification during construction. A default of exactly 0.0 raises
         // none.
         Volume = ((ITTPumpForVolume)myMethodBO.Method.Timetable.CreateInstruction(typeof(PumpForVolume)).FullDefault).Volume;
      }

      #endregion

      #region Properties

      [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", 
         Justification = "'float', the data type of Volume, is not used as a method-/parametertype but occurs rather as an ownertype")]
      public double Volume
      {
         get { return (m_volumeField); }
         set
         {
            // Exact double comparison: assigning the same value raises no notification, and any
            // difference, however small, does.
            if (m_volumeField != value)
            {
               m_volumeField = value;
               OnPropertyChanged("Volume");
            }
         }
      }
      #region Proposed properties
      /// <summary>
      /// Read-only label taken from the resources, so it follows the current resource culture and
      /// cannot be set.
      /// </summary>
      [IncludeIntoReport(false), NoLimitCheck(true)]
      public string Volume_DisplayValue
      {
         get { return FlexCubeDeviceSettingsResources.Property_Pump_PumpOnForVolume_Volume; }
      }
      [NoLimitCheck(true), IncludeIntoReport(false)]
      public string Volume_Unit
      {
         get { return m_volumeUnitField; }
         set
         {
            if (m_volumeUnitField != value)
            {
               m_volumeUnitField = value;
               OnPropertyChanged("Volume_Unit");
            }
         }
      }
      [NoLimitCheck(true), IncludeIntoReport(false)]
      public string Volume_FormatString
      {
         get { return m_volumeFormatStringField; }
         set
         {
            if (m_volumeFormatStringField != value)
            {
               m_volumeFormatStringField = value;
               OnPropertyChanged("Volume_FormatString");
            }
         }
      }
      [NoLimitCheck(true), IncludeIntoReport(false)]
      public string Volume_InputMask
      {
         get { return m_volumeInputMaskField; }
         set
         {
            if (m_volumeInputMaskField != value)
            {
               m_volumeInputMaskField = value;
               OnPropertyChanged("Volume_InputMask");
            }
         }
      }
      #endregion
      #endregion

      #region Methods

      /// <summary>
      /// Supplies the empty serializer object that the base fills through OnCopyToSerializer.
      /// </summary>
      protected override object CreateSerializerObject()
      {
         return new Serializer.PumpOnForVolumeSettingsType();
      }

      /// <summary>
      /// The cast assumes src is the same settings type and throws InvalidCastException otherwise.
      /// The base copy runs before Volume is taken over.
      /// </summary>
      protected override void OnCopyFrom(IBusinessObject src)
      {
         base.OnCopyFrom(src);
         PumpOnForVolumeSettingsType myPumpOnForVolumeSettingsType = (PumpOnForVolumeSettingsType)src;
         Volume = myPumpOnForVolumeSettingsType.Volume;
      }

      protected override void OnCopyFromSerializer(object serObj)
      {
         base.OnCopyFromSerializer(serObj);
         Serializer.PumpOnForVolumeSettingsType mySerObj = (Serializer.PumpOnForVolumeSettingsType)serObj;
         // The stored value goes through FromSerDouble and the Volume setter, so loading raises a
         // notification only when the value differs.
         Volume = (double)FromSerDouble(mySerObj.Volume);
      }

      protected override void OnCopyToSerializer(object serObj)
      {
         base.OnCopyToSerializer(serObj);
         Serializer.PumpOnForVolumeSettingsType mySerObj = (Serializer.PumpOnForVolumeSettingsType)serObj;
         // Volume is written as it is, with no range check; out-of-range values are flagged only
         // by OnValidate.
         mySerObj.Volume = Volume;
      }
      #endregion

      #region Parameter Validation
      /// <summary>
      /// Bounds are inclusive. With min 0 and max 10, a Volume of 10 passes and 10.5 adds one
      /// error. Errors from the base come first in the returned list.
      /// </summary>
      protected override List<BOValidationError> OnValidate()
      {
         List<BOValidationError> validationReport = base.OnValidate();

         // Check if limit exceed
         if (Volume > m_maxVolumeField || Volume < m_minVolumeField)
         {
            // Format arguments in order: label {0}, current value {1}, minimum {2}, maximum {3},
            // unit {4}.
            string limitExceedMessage = string.Format(
               FlexCubeDeviceSettingsResources.Validation_ErrorEntryLimit,
               FlexCubeDeviceSettingsResources.Property_Pump_PumpOnForVolume_Volume,
               Volume, m_minVolumeField, m_maxVolumeField, Volume_Unit);
            // The property name is passed twice and the typed Root is attached, so the error is
            // tied to both this part and its settings root.
            validationReport.Add(new BOValidationError("Volume", "Volume", null, limitExceedMessage, this, Root));
         }
         return validationReport;
      }
      #endregion

      #region Properties

      /// <summary>
      /// Hides the base Root with a typed view; the cast throws if the base root is not a
      /// FlexCubeDeviceSettings.
      /// </summary>
      [NoLimitCheck(true), IncludeIntoReport(false)]
      public new FlexCubeDeviceSettings Root
      {
         get { return ((FlexCubeDeviceSettings)base.Root); }
      }
      #endregion

   }
   #endregion

   #region PumpOnForTimeSettingsType BO
   /// <summary>
   /// Same pattern as the volume part, but for an integer on-time whose range comes from the
   /// PumpForTime timetable instruction.
   /// </summary>
   public sealed class PumpOnForTimeSettingsType : FlexCubeDeviceSettingsPart, IPumpOnForTimeSettingsType, IFlexcubeDeviceSettingsValidation
   {
      #region Private Variables

      /// <summary>
      /// Integer limits fixed at construction; OnValidate compares OnTime against them.
      /// </summary>
      private readonly int m_minOnTimeField;
      private readonly int m_maxOnTimeField;

      /// <summary>
      /// Backing value for OnTime; it starts at 0 until the constructor applies the timetable
      /// default.
      /// </summary>
      int m_onTimeField;

		// Proposed fields (displayvalue, unit, formatstring, inputmask)
      private string m_onTimeUnitField;
      private string m_onTimeFormatStringField;
      private string m_onTimeInputMaskField;

      #endregion

      #region Constructors

      public PumpOnForTimeSettingsType(FlexCubeDeviceSettings root)
         : base(root)
      {
         SetupUnits();
         // get min, max and default values from timetable
         FlexCubeMethodBO myMethodBO = new FlexCubeMethodBO((FlexCubeConfig)GetConfiguration());
         // Each read creates a new PumpForTime instruction and casts its limit or default object
         // to ITTPumpForTime.
         m_minOnTimeField = ((ITTPumpForTime)myMethodBO.Method.Timetable.CreateInstruction(typeof(PumpForTime)).LowerLimit).PumpOnTime;
         m_maxOnTimeField = ((ITTPumpForTime)myMethodBO.Method.Timetable.CreateInstruction(typeof(PumpForTime)).UpperLimit).PumpOnTime;
         // Set through the property, so a default other than 0 raises an "OnTime" notification
         // while the object is still being constructed.
         OnTime = ((ITTPumpForTime)myMethodBO.Method.Timetable.CreateInstruction(typeof(PumpForTime)).FullDefault).PumpOnTime;		}

      #endregion

      #region Properties

      [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", 
         Justification = "'int', the data type of Volume, is not used as a method-/parametertype but occurs rather as an ownertype")]
      public int OnTime
      {
         get { return (m_onTimeField); }
         set
         {
            // Integer equality means only a real change raises the notification.
            if (m_onTimeField != value)
            {
               m_onTimeField = value;
               OnPropertyChanged("OnTime");
            }
         }
      }
      #region Proposed properties
      [IncludeIntoReport(false), NoLimitCheck(true)]
      public string OnTime_DisplayValue
      {
         // Read-only label from the resources; it has no backing field.
         get { return FlexCubeDeviceSettingsResources.Property_Pump_PumpOnForTime_OnTime; }
      }
      [NoLimitCheck(true), IncludeIntoReport(false)]
      public string OnTime_Unit
      {
         get { return m_onTimeUnitField; }
         set
         {
            if (m_onTimeUnitField != value)
            {
               m_onTimeUnitField = value;
               OnPropertyChanged("OnTime_Unit");
            }
         }
      }
      [NoLimitCheck(true), IncludeIntoReport(false)]
      public string OnTime_FormatString
      {
         get { return m_onTimeFormatStringField; }
         set
         {
            if (m_onTimeFormatStringField != value)
            {
               m_onTimeFormatStringField = value;
               OnPropertyChanged("OnTime_FormatString");
            }
         }
      }
      [NoLimitCheck(true), IncludeIntoReport(false)]
      public string OnTime_InputMask
      {
         get { return m_onTimeInputMaskField; }
         set
         {
            if (m_onTimeInputMaskField != value)
            {
               m_onTimeInputMaskField = value;
               OnPropertyChanged("OnTime_InputMask");
            }
         }
      }
      #endregion
      #endregion

      #region Methods

      protected override object CreateSerializerObject()
      {
         return new Serializer.PumpOnForTimeSettingsType();
      }

      /// <summary>
      /// Throws InvalidCastException if src is not a PumpOnForTimeSettingsType; base state is
      /// copied first.
      /// </summary>
      protected override void OnCopyFrom(IBusinessObject src)
      {
         base.OnCopyFrom(src);
         PumpOnForTimeSettingsType myPumpOnForTimeSettingsType = (PumpOnForTimeSettingsType)src;
         OnTime = myPumpOnForTimeSettingsType.OnTime;
      }

      protected override void OnCopyFromSerializer(object serObj)
      {
         base.OnCopyFromSerializer(serObj);
         Serializer.PumpOnForTimeSettingsType mySerObj = (Serializer.PumpOnForTimeSettingsType)serObj;
         // FromSerInt turns the stored value into an int before it goes through the setter.
         OnTime = FromSerInt(mySerObj.OnTime);
      }

      protected override void OnCopyToSerializer(object serObj)
      {
         base.OnCopyToSerializer(serObj);
         Serializer.PumpOnForTimeSettingsType mySerObj = (Serializer.PumpOnForTimeSettingsType)serObj;
         // Written unchecked; range problems appear only through OnValidate.
         mySerObj.OnTime = OnTime;
      }
      #endregion

      #region Parameter Validation
      /// <summary>
      /// Inclusive integer bounds. With min 1 and max 60, a value of 60 is accepted and 61 adds one
      /// "OnTime" error after any errors from the base.
      /// </summary>
      protected override List<BOValidationError> OnValidate()
      {
         List<BOValidationError> validationReport = base.OnValidate();

         // Check if limit exceed
         if (OnTime > m_maxOnTimeField || OnTime < m_minOnTimeField)
         {
            string limitExceedMessage = string.Format(
               FlexCubeDeviceSettingsResources.Validation_ErrorEntryLimit,
               FlexCubeDeviceSettingsResources.Property_Pump_PumpOnForTime_OnTime,
               OnTime, m_minOnTimeField, m_maxOnTimeField, OnTime_Unit);
            // The message uses the same resource format as the volume check, with the on-time
            // label and the OnTime_Unit value.
            validationReport.Add(new BOValidationError("OnTime", "OnTime", null, limitExceedMessage, this, Root));
         }
         return validationReport;
      }
      #endregion

      #region Properties

      /// <summary>
      /// Typed Root for this part; same cast as the volume part.
      /// </summary>
      [NoLimitCheck(true), IncludeIntoReport(false)]
      public new FlexCubeDeviceSettings Root
      {
         get { return ((FlexCubeDeviceSettings)base.Root); }
      }
      #endregion
   }
   #endregion
}
