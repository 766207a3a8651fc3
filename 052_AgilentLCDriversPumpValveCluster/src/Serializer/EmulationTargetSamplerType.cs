namespace Agilent.LCDrivers.PumpValveCluster.Serializer {
   [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
   [System.SerializableAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   public partial class EmulationTargetSamplerType {
      
      private string typeField;
      
      private double syringeField;
      
      private double seatField;
      
      public string Type {
         get {
            return this.typeField;
         }
         set {
            this.typeField = value;
         }
      }
      
      public double Syringe {
         get {
            return this.syringeField;
         }
         set {
            this.syringeField = value;
         }
      }
      
      public double Seat {
         get {
            return this.seatField;
         }
         set {
            this.seatField = value;
         }
      }
   }
}
