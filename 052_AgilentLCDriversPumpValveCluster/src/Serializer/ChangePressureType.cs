using System;

namespace Agilent.LCDrivers.PumpValveCluster.Serializer
{
    /// <summary>
    /// Timetable entry of the method document that changes the high pressure limit.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class ChangePressureType : Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType
    {

        private double highPressureLimitField;

        public double HighPressureLimit
        {
            get
            {
                return this.highPressureLimitField;
            }
            set
            {
                this.highPressureLimitField = value;
            }
        }
    }
}
