/*
 * Holds one solvent entry of the pump status: a channel number, a solvent name and a percentage,
 * plus the unit, format string and input mask for showing the percentage. Each setter raises
 * PropertyChanged only on a real change. OnCopyFrom copies all six values from another instance,
 * but the serializer methods carry only channel, name and percentage. After a serializer round
 * trip, the three display strings therefore keep whatever this object already held.
 */
using Agilent.LCDrivers.PrepPumpCluster.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
	public sealed class StatusSolventElementType : StatusPart, IStatusSolventElementType
	{
        #region Private data members *************
        private int pumpChannelField;
        private string solventNameField;
        private double percentageField;
        private string percentage_UnitField;
        private string percentage_FormatStringField;
        private string percentage_InputMaskField;
        #endregion
        #region Constructors *********************
        /// <summary>
        /// Neither constructor sets any field, so a new element starts with channel 0, percentage
        /// 0.0 and null strings until a copy method fills it.
        /// </summary>
        public StatusSolventElementType(PrepPumpClusterStatus root) : base(root)
        {}
        // Constructor with parameter default
        public StatusSolventElementType(PrepPumpClusterStatus root, StatusSolventElementType defaultData) : base(root)
        {}
        #endregion

        #region Properties ************************
        public int PumpChannel
        {
            get { return pumpChannelField; }
            set
            {
                if (pumpChannelField != value)
                {
                    pumpChannelField = value;
                    OnPropertyChanged("PumpChannel");
                }
            }
        }
        public string SolventName
        {
            get { return solventNameField; }
            set
            {
                // String != compares the characters, so assigning an equal string from another
                // source raises no event; null and empty count as different.
                if (solventNameField != value)
                {
                    solventNameField = value;
                    OnPropertyChanged("SolventName");
                }
            }
        }
        public double Percentage
        {
            get { return percentageField; }
            set
            {
                // Setting 25.0 over 25.0 raises nothing, but every NaN assignment raises again
                // because NaN never equals itself.
                if (percentageField != value)
                {
                    percentageField = value;
                    OnPropertyChanged("Percentage");
                }
            }
        }

        /// <summary>
        /// Has the same NoLimitCheck and IncludeIntoReport attributes as the other two display
        /// strings, and only OnCopyFrom copies it.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Percentage_Unit
        {
            get { return percentage_UnitField; }
            set
            {
                if (percentage_UnitField != value)
                {
                    percentage_UnitField = value;
                    OnPropertyChanged("Percentage_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Percentage_FormatString
        {
            get { return percentage_FormatStringField; }
            set
            {
                if (percentage_FormatStringField != value)
                {
                    percentage_FormatStringField = value;
                    OnPropertyChanged("Percentage_FormatString");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Percentage_InputMask
        {
            get { return percentage_InputMaskField; }
            set
            {
                if (percentage_InputMaskField != value)
                {
                    percentage_InputMaskField = value;
                    OnPropertyChanged("Percentage_InputMask");
                }
            }
        }

        #endregion

        #region Conversion to serializer object and back **********************
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.PrepPumpCluster.Serializer.StatusSolventElementType();
        }
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // dest holds the source object; the cast throws InvalidCastException for any other
            // type.
            StatusSolventElementType dest = (StatusSolventElementType)src;
            PumpChannel = dest.PumpChannel;
            SolventName = dest.SolventName;
            Percentage = dest.Percentage;
            Percentage_FormatString = dest.Percentage_FormatString;
            Percentage_InputMask = dest.Percentage_InputMask;
            Percentage_Unit = dest.Percentage_Unit;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.StatusSolventElementType serItem = (Agilent.LCDrivers.PrepPumpCluster.Serializer.StatusSolventElementType)serObj;
            // PumpChannel is taken as is, while the name and percentage pass through the base
            // conversion helpers; the three display strings are left untouched.
            PumpChannel = serItem.PumpChannel;
            SolventName = FromSerString(serItem.SolventName);
            Percentage = FromSerDouble(serItem.Percentage);
        }
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.StatusSolventElementType serItem = (Agilent.LCDrivers.PrepPumpCluster.Serializer.StatusSolventElementType)serObj;
            // Mirrors OnCopyFromSerializer: only these three values are written, and the
            // percentage is written without a conversion helper.
            serItem.PumpChannel = PumpChannel;
            serItem.SolventName = ToSerString(SolventName);
            serItem.Percentage = Percentage;
        }

        #endregion  *******************************
    }
}
