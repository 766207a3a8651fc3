namespace Agilent.LCDrivers.Rid.Serializer
{
   using System;
   using System.Diagnostics;
   using System.Xml.Serialization;
   using System.ComponentModel;

   [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
   [Serializable()]
   [DebuggerStepThrough()]
   [DesignerCategory("code")]
   public class RidCommand_SwitchPurgeValveType : Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType
   {
      #region Member Variables

      private bool switchOnField;

      private double purgeTimeField;

      private bool purgeTimeFieldSpecified;
      #endregion

      public bool SwitchOn
      {
         get
         {
            return this.switchOnField;
         }
         set
         {
            this.switchOnField = value;
         }
      }

      public double PurgeTime
      {
         get
         {
            return this.purgeTimeField;
         }
         set
         {
            this.purgeTimeField = value;
         }
      }

      [XmlIgnore()]
      public bool PurgeTimeSpecified
      {
         get
         {
            return this.purgeTimeFieldSpecified;
         }
         set
         {
            this.purgeTimeFieldSpecified = value;
         }
      }
   }
}
