using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    /// <summary>
    /// Business object that represents RunStartStopType
    /// </summary>
    [System.SerializableAttribute()]
    public sealed class RunStartStopType : DiagPart, IRunStartStop
    {

        /// <summary>
        /// Position has no range check here; any int is accepted.
        /// </summary>
        private int positionField;

        private string positionNameField;

        public RunStartStopType(ValveDiag root)
            : base(root)
        {
        }

        public RunStartStopType(ValveDiag root, RunStartStopType defaultData)
            : base(root, defaultData)
        {
        }

        /// <summary>
        /// Get or set the Position.
        /// </summary>
        public int Position
        {
            get { return positionField; }
            set
            {
                if (value == positionField)
                {
                    return;
                }
                positionField = value;
                OnPropertyChanged("Position");
            }
        }

        /// <summary>
        /// Get or set the PositionName.
        /// </summary>
        public string PositionName
        {
            get { return positionNameField; }
            set
            {
                // This is an ordinary string comparison, so setting null or the same text again
                // raises no notification.
                if (value == positionNameField)
                {
                    return;
                }
                positionNameField = value;
                OnPropertyChanged("PositionName");
            }
        }

        /// <summary>
        /// Create the simple or list part for the derived_
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.RunStartStopType();
        }

        #region BusinessObject overrides

        /// <summary>
        /// Copies the data from the given object to this object.
        /// </summary>
        /// <param name="src">The source object.</param>
        /// <remarks>CopyFrom ensures that IsInEdit is handled
        /// and also checks the type of the object.</remarks>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var fromOb = (RunStartStopType)src;
            Position = fromOb.Position;
            PositionName = fromOb.PositionName;
        }

        /// <summary>
        /// Copies data from the serializer object to this business object.
        /// </summary>
        /// <param name="serObj">The serializer object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var src = (Serializer.RunStartStopType) serObj;
            // The FromSer and ToSer helpers convert between the serializer's value form and the
            // plain values used here.
            Position = FromSerInt(src.Position);
            PositionName = FromSerString(src.PositionName);
        }

        /// <summary>
        /// Copies the data from the business object to the serializer object.
        /// </summary>
        /// <param name="serObj">The serializer object.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var dest = (Serializer.RunStartStopType)serObj;
            // Position is written directly, but the name goes through ToSerString, the counterpart
            // of FromSerString on read.
            dest.Position = Position;
            dest.PositionName = ToSerString(PositionName);
        }

        #endregion
    }
}
