/*
 * Models a remote-line pretreatment instruction. It holds the remote line it drives (Line), a
 * Level flag and a Duration count, plus unit, format and input-mask strings used for display. Line
 * decides whether a duration applies: in each constructor and on every change of Line, both
 * Specified flags are recomputed, giving false for NotReady and PowerOn and true for any other
 * value. DurationTime has no backing field and is computed from Duration when read, so the
 * Duration setter raises change notifications for both. The copy and serializer overrides move
 * Line, Level and Duration between instances and the serializer type, and GetParameter turns the
 * current state into resource-formatted text.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
   public sealed class InstructionRemote : PretreatmentInstrBaseType, IPTRemote
   {
      public InstructionRemote(SamplerPretreatment root, PretreatmentPart.DataType type)
         : base(root, type)
      {
         // Recompute both flags from whatever Line holds once the base constructor has run, so
         // they agree with Line before any property is assigned.
         this.UpdateDurationSpecified();
         this.UpdateDurationTimeSpecified();
      }

      public InstructionRemote(SamplerPretreatment root, InstructionRemote lower, InstructionRemote upper, InstructionRemote fullDefault, InstructionRemote defaultData)
         : base(root, lower, upper, fullDefault, defaultData)
      {
         // Same initialisation as the other constructor, so an instance built from limit and
         // default objects also starts with flags that match its Line.
         this.UpdateDurationSpecified();
         this.UpdateDurationTimeSpecified();
      }

      #region Line

      private RemoteLineEnum m_line;
      public RemoteLineEnum Line
      {
         get { return m_line; }
         set
         {
            if (m_line != value)
            {
               m_line = value;
               OnPropertyChanged("Line");

               // Both flags depend only on Line, so they are refreshed here; without this, a
               // switch to or from NotReady or PowerOn would leave GetParameter choosing the wrong
               // format.
               this.UpdateDurationSpecified();
               this.UpdateDurationTimeSpecified();
            }
         }
      }

      #endregion

      #region Duration

      private int m_duration;
      public int Duration
      {
         get { return m_duration; }
         set
         {
            if (m_duration != value)
            {
               m_duration = value;
               OnPropertyChanged("Duration");
               // DurationTime is derived from Duration, so its listeners are notified as well.
               OnPropertyChanged("DurationTime");
            }
         }
      }

      private bool m_durationSpecified;
      /// <summary>
      /// Only UpdateDurationSpecified writes this, and the private setter raises a notification
      /// only when the value actually changes.
      /// </summary>
      public bool DurationSpecified
      {
         get { return m_durationSpecified; }
         private set { if (m_durationSpecified != value) { m_durationSpecified = value; OnPropertyChanged("DurationSpecified"); } }
      }

      private void UpdateDurationSpecified()
      {
         // NotReady and PowerOn take no duration; every other value, including values not named
         // anywhere in this class, counts as having one.
         if (Line == RemoteLineEnum.RemoteLine_NotReady ||
             Line == RemoteLineEnum.RemoteLine_PowerOn )
         {
            DurationSpecified = false;
         }
         else
         {
            DurationSpecified = true;
         }
      }


      public double DurationTime
      {
         get
         {
            // Example: Duration 4 gives 4 * 12.5 = 50.0, which is passed to
            // SamplerHelper.NormalizeDoubleValue with 2. Because the int is multiplied by a double
            // literal, the product is computed in double, so no int Duration can overflow here.
            return SamplerHelper.NormalizeDoubleValue(Duration * 12.5, 2);
         }
      }

      private bool m_durationTimeSpecified;
      public bool DurationTimeSpecified
      {
         get { return m_durationTimeSpecified; }
         private set { if (m_durationTimeSpecified != value) { m_durationTimeSpecified = value; OnPropertyChanged("DurationTimeSpecified"); } }
      }

      /// <summary>
      /// Applies the same rule as UpdateDurationSpecified, so the two flags always hold the same
      /// value; GetParameter reads only DurationSpecified.
      /// </summary>
      private void UpdateDurationTimeSpecified()
      {
         if (Line == RemoteLineEnum.RemoteLine_NotReady ||
             Line == RemoteLineEnum.RemoteLine_PowerOn)
         {
            DurationTimeSpecified = false;
         }
         else
         {
            DurationTimeSpecified = true;
         }
      }

      #endregion

      #region Level

      private bool m_level;
      public bool Level
      {
         get { return m_level; }
         set
         {
            if (m_level != value)
            {
               m_level = value;
               OnPropertyChanged("Level");
            }
         }
      }

      #endregion

      private string m_durationUnit;
      /// <summary>
      /// These unit, format and mask strings are not copied by OnCopyFrom or by the serializer
      /// overrides, so a copy keeps its own values.
      /// </summary>
      [NoLimitCheck(true)]
      [IncludeIntoReport(false)]
      public string Duration_Unit
      {
         get { return m_durationUnit; }
         set
         {
            if (m_durationUnit != value)
            {
               m_durationUnit = value;
               OnPropertyChanged("Duration_Unit");
            }
         }
      }

      private string m_durationFormatString;
      [NoLimitCheck(true)]
      [IncludeIntoReport(false)]
      public string Duration_FormatString
      {
         get { return m_durationFormatString; }
         set
         {
            if (m_durationFormatString != value)
            {
               m_durationFormatString = value;
               OnPropertyChanged("Duration_FormatString");
            }
         }
      }

      private string m_durationInputMask;
      [NoLimitCheck(true)]
      [IncludeIntoReport(false)]
      public string Duration_InputMask
      {
         get { return m_durationInputMask; }
         set
         {
            if (m_durationInputMask != value)
            {
               m_durationInputMask = value;
               OnPropertyChanged("Duration_InputMask");
            }
         }
      }

      private string m_durationTimeUnit;
      [NoLimitCheck(true)]
      [IncludeIntoReport(false)]
      public string DurationTime_Unit
      {
         get { return m_durationTimeUnit; }
         set
         {
            if (m_durationTimeUnit != value)
            {
               m_durationTimeUnit = value;
               OnPropertyChanged("DurationTime_Unit");
            }
         }
      }

      private string m_durationTimeFormatString;
      [NoLimitCheck(true)]
      [IncludeIntoReport(false)]
      public string DurationTime_FormatString
      {
         get { return m_durationTimeFormatString; }
         set
         {
            if (m_durationTimeFormatString != value)
            {
               m_durationTimeFormatString = value;
               OnPropertyChanged("DurationTime_FormatString");
            }
         }
      }

      private string m_durationTimeInputMask;
      [NoLimitCheck(true)]
      [IncludeIntoReport(false)]
      public string DurationTime_InputMask
      {
         get { return m_durationTimeInputMask; }
         set
         {
            if (m_durationTimeInputMask != value)
            {
               m_durationTimeInputMask = value;
               OnPropertyChanged("DurationTime_InputMask");
            }
         }
      }

      #region Abstract functions of baseclass

      protected override object CreateSerializerObject()
      {
         return new Serializer.InstructionRemote();
      }

      /// <summary>
      /// src must be an InstructionRemote, or the casts throw InvalidCastException. Line is
      /// assigned before Duration, and its setter recomputes the Specified flags, so the copy ends
      /// with flags that match the copied Line.
      /// </summary>
      protected override void OnCopyFrom(IBusinessObject src)
      {
         base.OnCopyFrom(src);
         this.Line = ((InstructionRemote)src).Line;
         this.Level = ((InstructionRemote)src).Level;
         this.Duration = ((InstructionRemote)src).Duration;
      }

      protected override void OnCopyFromSerializer(object serObj)
      {
         base.OnCopyFromSerializer(serObj);
         // The serializer's Line is converted through PretreatmentHelper.MapRemoteLine here, and
         // again in OnCopyToSerializer, so both directions go through the same helper.
         this.Line = PretreatmentHelper.MapRemoteLine(((Serializer.InstructionRemote)serObj).Line);
         this.Level = ((Serializer.InstructionRemote)serObj).Level;
         this.Duration = ((Serializer.InstructionRemote)serObj).Duration;
      }

      /// <summary>
      /// serObj is expected to be the Serializer.InstructionRemote built by CreateSerializerObject;
      /// the base copies its shared fields before these three are written.
      /// </summary>
      protected override void OnCopyToSerializer(object serObj)
      {
         base.OnCopyToSerializer(serObj);
         ((Serializer.InstructionRemote)serObj).Line = PretreatmentHelper.MapRemoteLine(this.Line);
         ((Serializer.InstructionRemote)serObj).Level = this.Level;
         ((Serializer.InstructionRemote)serObj).Duration = this.Duration;
      }

      /// <summary>
      /// Builds display text in two steps: the switch picks a resource label for Line, then
      /// DurationSpecified chooses between a format that adds DurationTime and its unit and a
      /// format with the label only.
      /// </summary>
      protected override string GetParameter()
      {
         string lineString = "";
         string durationString = string.Empty;

         // A Line value not listed below leaves lineString empty, so the format is filled with an
         // empty label instead of failing.
         switch (this.Line)
         {
            case RemoteLineEnum.RemoteLine_Prepare:
               lineString = SamplerPretreatmentResources.String_RemoteLine_Prepare;
               break;
            case RemoteLineEnum.RemoteLine_Start:
               lineString = SamplerPretreatmentResources.String_RemoteLine_Start;
               break;
            case RemoteLineEnum.RemoteLine_Shutdown:
               lineString = SamplerPretreatmentResources.String_RemoteLine_Shutdown;
               break;
            case RemoteLineEnum.RemoteLine_Unimplemented:
               lineString = SamplerPretreatmentResources.String_RemoteLine_Unimplemented;
               break;
            case RemoteLineEnum.RemoteLine_PowerOn:
               lineString = SamplerPretreatmentResources.String_RemoteLine_Ready;
               break;
            case RemoteLineEnum.RemoteLine_NotReady:
               lineString = SamplerPretreatmentResources.String_RemoteLine_NotReady;
               break;
            case RemoteLineEnum.RemoteLine_Stop:
               lineString = SamplerPretreatmentResources.String_RemoteLine_Stop;
               break;
            case RemoteLineEnum.RemoteLine_StartRequest:
               lineString = SamplerPretreatmentResources.String_RemoteLine_StartRequest;
               break;
         }

         // Example: Line Start with Duration 4 fills the with-duration format with the Start
         // label, the normalised DurationTime computed from 50, and DurationTime_Unit. Line
         // NotReady uses the label-only format whatever Duration holds.
         if (this.DurationSpecified)
         {
            durationString = string.Format(SamplerPretreatmentResources.PT_InstructionRemote_ParameterWithDuration, lineString, this.DurationTime, this.DurationTime_Unit);
         }
         else
         {
            durationString = string.Format(SamplerPretreatmentResources.PT_InstructionRemote_Parameter, lineString);
         }

         return durationString;
      }

      #endregion
   }
}
