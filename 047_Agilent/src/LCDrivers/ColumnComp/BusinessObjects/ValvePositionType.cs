/*
 * Holds the valve position recorded for the column compartment diagnosis at a run start or stop,
 * as a number and a display name. It moves both values between copies of itself and the
 * serializer's PositionType. Setters notify listeners only when a value really changes. Each copy
 * hook first lets the base class copy its own part, then casts and copies these two fields.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    /// <summary>
    /// Column valve position recorded at a run start or stop: its number and the name it is shown
    /// under.
    /// </summary>
    public sealed class ValvePositionType : DiagPart, IValvePositionDiag
    {
        private int m_number;
        private string m_description;

        public ValvePositionType(ColumnCompDiag root) : base(root) { }

        public ValvePositionType(ColumnCompDiag root, ValvePositionType defaultData) : base(root, defaultData) { }

        public int Number
        {
            get { return m_number; }
            set
            {
                // Equal values are skipped, so copies and reloads that change nothing raise no
                // PropertyChanged.
                if (m_number != value)
                {
                    m_number = value;
                    OnPropertyChanged("Number");
                }
            }
        }

        public string Description
        {
            get { return m_description; }
            set
            {
                if (m_description != value)
                {
                    m_description = value;
                    OnPropertyChanged("Description");
                }
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.PositionType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is any other business object type, so
            // this copy works only between two valve positions.
            ValvePositionType source = (ValvePositionType)src;
            Number = source.Number;
            Description = source.Description;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.PositionType source = (Serializer.PositionType)serObj;
            // Reading passes both values through the base helpers; writing below passes only
            // Description through ToSerString and assigns Number as it is.
            Number = FromSerInt(source.Number);
            Description = FromSerString(source.Description);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.PositionType target = (Serializer.PositionType)serObj;
            target.Number = Number;
            target.Description = ToSerString(Description);
        }
    }
}
