using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Agilent.LCDrivers.Dad.Serializer
{
    [GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class RunStartStopType
    {
      private double uVLampOnTimeField;
    
      private double uVLampBurnTimeField;
    
      private double visLampOnTimeField;
    
      private bool visLampOnTimeFieldSpecified;
    
      private double visLampBurnTimeField;
    
      private bool visLampBurnTimeFieldSpecified;
    
      public double UVLampOnTime
      {
        get
        {
          return this.uVLampOnTimeField;
        }
        set
        {
          this.uVLampOnTimeField = value;
        }
      }
    
      public double UVLampBurnTime
      {
          get
          {
              return this.uVLampBurnTimeField;
          }
          set
          {
              this.uVLampBurnTimeField = value;
          }
      }
    
      public double VisLampOnTime
      {
        get
        {
          return this.visLampOnTimeField;
        }
        set
        {
          this.visLampOnTimeField = value;
        }
      }
    
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool VisLampOnTimeSpecified
      {
        get
        {
          return this.visLampOnTimeFieldSpecified;
        }
        set
        {
          this.visLampOnTimeFieldSpecified = value;
        }
      }
    
      public double VisLampBurnTime
      {
        get
        {
          return this.visLampBurnTimeField;
        }
        set
        {
          this.visLampBurnTimeField = value;
        }
      }
    
      [System.Xml.Serialization.XmlIgnoreAttribute()]
      public bool VisLampBurnTimeSpecified
      {
        get
        {
          return this.visLampBurnTimeFieldSpecified;
        }
        set
        {
          this.visLampBurnTimeFieldSpecified = value;
        }
      }
    }
}
