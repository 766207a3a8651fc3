using System;

namespace Agilent.LCDrivers.PumpValveCluster.Serializer
{
    /// <summary>
    /// Timetable entry of the method document that changes the flow.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class ChangeFlowType : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType
    {

        private double flowField;

        public double Flow
        {
            get
            {
                return this.flowField;
            }
            set
            {
                this.flowField = value;
            }
        }
    }
}
