/*
 * Models a wait-for-remote-line pretreatment instruction: the remote Line to watch, a Level flag
 * and a Timeout value, plus unit, format and input-mask strings for showing the timeout. Unlike
 * the remote instruction, it keeps no derived flags; whether a timeout is shown is decided only
 * when GetParameter runs, by testing Timeout > 0. The copy and serializer overrides carry Line,
 * Level and Timeout between instances and the serializer type, and map Line through
 * PretreatmentHelper.MapRemoteLine in both directions. GetParameter combines a resource label for
 * Line with the timeout text.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
   public sealed class InstructionWaitFor : PretreatmentInstrBaseType, IPTWaitFor
   {
      public InstructionWaitFor(SamplerPretreatment root, PretreatmentPart.DataType type)
         : base (root, type) { }

      public InstructionWaitFor(SamplerPretreatment root, InstructionWaitFor lower, InstructionWaitFor upper, InstructionWaitFor fullDefault, InstructionWaitFor defaultData)
         : base (root, lower, upper, fullDefault, defaultData) { }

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
            }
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

      #region Timeout

      private double m_timeout;
      /// <summary>
      /// Stored as a double and compared exactly in the setter; a value of zero or any negative
      /// value makes GetParameter leave the timeout out of its text.
      /// </summary>
      public double Timeout
      {
         get { return m_timeout; }
         set
         {
            if (m_timeout != value)
            {
               m_timeout = value;
               OnPropertyChanged("Timeout");
            }
         }
      }

      private string m_timeoutUnit;
      /// <summary>
      /// GetParameter reads this as the unit shown after the timeout value; if it is null,
      /// string.Format writes empty text in its place.
      /// </summary>
      [NoLimitCheck(true)]
      [IncludeIntoReport(false)]
      public string Timeout_Unit
      {
         get { return m_timeoutUnit; }
         set
         {
            if (m_timeoutUnit != value)
            {
               m_timeoutUnit = value;
               OnPropertyChanged("Timeout_Unit");
            }
         }
      }

      private string m_timeoutFormatString;
      [NoLimitCheck(true)]
      [IncludeIntoReport(false)]
      public string Timeout_FormatString
      {
         get { return m_timeoutFormatString; }
         set
         {
            if (m_timeoutFormatString != value)
            {
               m_timeoutFormatString = value;
               OnPropertyChanged("Timeout_FormatString");
            }
         }
      }

      private string m_timeoutInputMask;
      [NoLimitCheck(true)]
      [IncludeIntoReport(false)]
      public string Timeout_InputMask
      {
         get { return m_timeoutInputMask; }
         set
         {
            if (m_timeoutInputMask != value)
            {
               m_timeoutInputMask = value;
               OnPropertyChanged("Timeout_InputMask");
            }
         }
      }

      #endregion

      #region Abstract functions of baseclass

      protected override object CreateSerializerObject()
      {
         return new Serializer.InstructionWaitFor();
      }

      /// <summary>
      /// src must be an InstructionWaitFor, or the casts throw InvalidCastException. After the base
      /// fields, only Line, Level and Timeout are copied; the unit, format and mask strings are
      /// not.
      /// </summary>
      protected override void OnCopyFrom(IBusinessObject src)
      {
         base.OnCopyFrom(src);
         this.Line = ((InstructionWaitFor)src).Line;
         this.Level = ((InstructionWaitFor)src).Level;
         this.Timeout = ((InstructionWaitFor)src).Timeout;
      }

      protected override void OnCopyFromSerializer(object serObj)
      {
         base.OnCopyFromSerializer(serObj);
         this.Line = PretreatmentHelper.MapRemoteLine(((Serializer.InstructionWaitFor)serObj).Line);
         this.Level = ((Serializer.InstructionWaitFor)serObj).Level;
         this.Timeout = ((Serializer.InstructionWaitFor)serObj).Timeout;
      }

      /// <summary>
      /// serObj is expected to be the Serializer.InstructionWaitFor built by
      /// CreateSerializerObject; the base fills its shared fields before these three are written.
      /// </summary>
      protected override void OnCopyToSerializer(object serObj)
      {
         base.OnCopyToSerializer(serObj);
         ((Serializer.InstructionWaitFor)serObj).Line = PretreatmentHelper.MapRemoteLine(this.Line);
         ((Serializer.InstructionWaitFor)serObj).Level = this.Level;
         ((Serializer.InstructionWaitFor)serObj).Timeout = this.Timeout;
      }

      /// <summary>
      /// Uses the same Line-to-label switch as the remote instruction, then Timeout selects the
      /// format: with a timeout, the text also shows the value and Timeout_Unit; without one, it
      /// shows only the label.
      /// </summary>
      protected override string GetParameter()
      {
         string lineString = "";
         string actualParameter = "";
         

         // A Line value not listed below leaves lineString empty, and the chosen format is then
         // filled with an empty label.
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

         // Example: Timeout 30 gives the timeout format with the label, 30 and the unit, while
         // Timeout 0 or -5 gives the no-timeout format. A NaN Timeout also fails this comparison
         // and takes the no-timeout branch.
         if (Timeout > 0)
         {
            actualParameter = string.Format(SamplerPretreatmentResources.PT_InstructionWaitFor_Parameter_Timeout, lineString, Timeout, Timeout_Unit);
         }
         else
         {
             actualParameter = string.Format(SamplerPretreatmentResources.PT_InstructionWaitFor_Parameter_NoTimeout, lineString);
         }

         return actualParameter;
      }
      #endregion
   }
}
