namespace Agilent.LCDrivers.PumpValveCluster.Serializer {
   [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
   [System.SerializableAttribute()]
   [System.ComponentModel.DesignerCategoryAttribute("code")]
   public partial class PumpConfigType : Agilent.LCDrivers.LCBaseBO.Serializer.SubConfigBaseType {
      
      private bool isExternalContactsBoardInstalledField;
      
      private bool isSealWashInstalledField;
      
      private bool isSolventSelectionValveInstalledField;
      
      private PumpConfigTypePressureUnit pressureUnitField;
      
      private InstalledMixerType installedMixerField;
      
      private bool isEmulationModeEnabledField;
      
      private bool isEmulationModeEnabledFieldSpecified;
      
      private EmulationTargetSamplerType emulationTargetSamplerField;
      
      public bool IsExternalContactsBoardInstalled {
         get {
            return this.isExternalContactsBoardInstalledField;
         }
         set {
            this.isExternalContactsBoardInstalledField = value;
         }
      }
      
      public bool IsSealWashInstalled {
         get {
            return this.isSealWashInstalledField;
         }
         set {
            this.isSealWashInstalledField = value;
         }
      }
      
      public bool IsSolventSelectionValveInstalled {
         get {
            return this.isSolventSelectionValveInstalledField;
         }
         set {
            this.isSolventSelectionValveInstalledField = value;
         }
      }
      
      public PumpConfigTypePressureUnit PressureUnit {
         get {
            return this.pressureUnitField;
         }
         set {
            this.pressureUnitField = value;
         }
      }
      
      public InstalledMixerType InstalledMixer {
         get {
            return this.installedMixerField;
         }
         set {
            this.installedMixerField = value;
         }
      }
      
      public bool IsEmulationModeEnabled {
         get {
            return this.isEmulationModeEnabledField;
         }
         set {
            this.isEmulationModeEnabledField = value;
         }
      }
      
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool IsEmulationModeEnabledSpecified {
         get {
            return this.isEmulationModeEnabledFieldSpecified;
         }
         set {
            this.isEmulationModeEnabledFieldSpecified = value;
         }
      }
      
      public EmulationTargetSamplerType EmulationTargetSampler {
         get {
            return this.emulationTargetSamplerField;
         }
         set {
            this.emulationTargetSamplerField = value;
         }
      }
   }
}
