using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

using Agilent.LCDrivers.FlexCube.BusinessObjects;

#pragma warning disable 1591

namespace Agilent.LCDrivers.FlexCube.Serializer
{
    /// <summary>
    ///This timetable entry transfers a certain amount of solvents from one position to another
    /// </summary>
  [System.SerializableAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class PumpForVolume : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType {
    private double volumeField;
    
    private double flowField;
    
    private bool flowFieldSpecified;
    
    private TTSolventChannelEnum solventChannelAField;
    
    private bool solventChannelAFieldSpecified;
    
    private TTSolventChannelEnum solventChannelBField;
    
    private bool solventChannelBFieldSpecified;
    
		public double Volume {
			get { return this.volumeField; }
      set
      {
        this.volumeField = value;
      }
    }
    
		public double Flow {
			get { return this.flowField; }
      set
      {
        this.flowField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool FlowSpecified {
			get { return this.flowFieldSpecified; }
      set
      {
        this.flowFieldSpecified = value;
      }
    }
    
    public TTSolventChannelEnum SolventChannelA {
			get { return this.solventChannelAField; }
      set
      {
        this.solventChannelAField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SolventChannelASpecified {
			get { return this.solventChannelAFieldSpecified; }
      set
      {
        this.solventChannelAFieldSpecified = value;
      }
    }
    
    public TTSolventChannelEnum SolventChannelB {
			get { return this.solventChannelBField; }
      set
      {
        this.solventChannelBField = value;
      }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SolventChannelBSpecified {
			get { return this.solventChannelBFieldSpecified; }
      set
      {
        this.solventChannelBFieldSpecified = value;
      }
    }
  }
}
#pragma warning restore 1591
