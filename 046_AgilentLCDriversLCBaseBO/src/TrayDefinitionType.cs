using System;
using System.Collections.Generic;
using System.ComponentModel;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.LCBaseBO
{
    /// <summary>
    /// Tray layout business object: the tray type, how many tray slots it spans, and its ordered
    /// list of unit positions.
    /// </summary>
    public sealed class TrayDefinitionType : BusinessObject, ITrayDefinition
    {
        private TrayType m_typeField;
        private int m_spanField;
        /// <summary>
        /// The list is registered with the base class in the constructor so that edits to nested
        /// unit positions mark this object dirty.
        /// </summary>
        private BindingListWithReadOnlyInterface<TrayUnitPositionType, ITrayUnitPosition> m_unitPositionField
            = new BindingListWithReadOnlyInterface<TrayUnitPositionType, ITrayUnitPosition>();

        public TrayDefinitionType()
            : base()
        {
            // register created nested list(s) that need to propagate dirty flag...
            this.RegisterNestedObjectList(this.m_unitPositionField);
        }

#pragma warning disable 1591
        public TrayType Type
        {
            get
            {
                return this.m_typeField;
            }
            set
            {
                // Only a real change raises PropertyChanged, so assigning the same type again does
                // not mark the object dirty.
                if (this.m_typeField != value)
                {
                    this.m_typeField = value;
                    this.OnPropertyChanged("Type");
                }
            }
        }

        public int Span
        {
            get
            {
                return this.m_spanField;
            }
            set
            {
                // Only a real change raises PropertyChanged, so assigning the same span again does
                // not mark the object dirty.
                if (this.m_spanField != value)
                {
                    this.m_spanField = value;
                    this.OnPropertyChanged("Span");
                }
            }
        }

        /// <summary>
        /// Mutable view of the unit positions; the explicit interface property exposes the same
        /// list read-only.
        /// </summary>
        public BindingList<TrayUnitPositionType> UnitPosition
        {
            get
            {
                return this.m_unitPositionField.InnerList;
            }
        }
        IReadOnlyBindingList<ITrayUnitPosition> ITrayDefinition.UnitPosition
        {
            get
            {
                return this.m_unitPositionField;
            }
        }
#pragma warning restore 1591

        /// <summary>
        /// Retrieves removable unit position list.
        /// </summary>
        /// <returns>List of removable unit positions.</returns>
        public List<int> GetRemovableUnitNumberList()
        {
            // Returns the UnitNumber values of removable positions in list order; an empty list if
            // none are removable.
            List<int> unitNumberList = new List<int>();

            foreach (TrayUnitPositionType unitPosition in this.UnitPosition)
            {
                if (unitPosition.IsRemoveable)
                {
                    unitNumberList.Add(unitPosition.UnitNumber);
                }
            }
            return unitNumberList;
        }

        /// <summary>
        /// Sets an installed and supported unit for the specified position on the tray.
        /// </summary>
        /// <param name="unitNumber">Position on the tray.</param>
        /// <param name="unitIdentifier">Name of the installed and supported unit.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public bool SetUnitIdentifier(int unitNumber, string unitIdentifier)
        {
            // Unit numbers are 1-based and index the list directly, so unit N must be at index
            // N-1; for example unit 3 is UnitPosition[2].
            if ((unitNumber >= 1) && (unitNumber <= this.UnitPosition.Count))
            {
                this.UnitPosition[unitNumber - 1].UnitIdentifier = unitIdentifier;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clears the installed and supported unit for the specified position on the tray.
        /// </summary>
        /// <param name="unitNumber">Position on the tray.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public bool ClearUnitIdentifier(int unitNumber)
        {
            // Same 1-based bounds rule as SetUnitIdentifier; out-of-range numbers leave the list
            // untouched.
            if (unitNumber >= 1 && unitNumber <= this.UnitPosition.Count)
            {
                this.UnitPosition[unitNumber - 1].UnitIdentifier = string.Empty;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Retrieves the installed and supported unit for the specified position on the tray.
        /// </summary>
        /// <param name="unitNumber">Position on the tray.</param>
        /// <param name="unitIdentifier">Name of the installed and supported unit.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public bool GetUnitIdentifier(int unitNumber, out string unitIdentifier)
        {
            if (unitNumber >= 1 && unitNumber <= this.UnitPosition.Count)
            {
                // The out value is never null: a null identifier and an out-of-range unit number
                // both come back as an empty string.
                unitIdentifier = this.UnitPosition[unitNumber - 1].UnitIdentifier;
                if (unitIdentifier == null)
                {
                    unitIdentifier = string.Empty;
                }
                return true;
            }
            else
            {
                unitIdentifier = string.Empty;
                return false;
            }
        }

        /// <summary>
        /// Creates an xml serializer object (see Note).
        /// </summary>
        /// <returns>Xml serializer object.</returns>
        protected override object CreateSerializerObject()
        {
            // This object is used by derived (generated) classes to create the proper XmlSerializer...
            return new Serializer.TrayDefinitionType();
        }

        /// <summary>
        /// Creates a unit position for use in the unit position list.
        /// </summary>
        /// <param name="type">Indicates the type of business object to create.</param>
        /// <param name="index">Index of the new object.</param>
        /// <returns>New unit position.</returns>
        private TrayUnitPositionType CreateUnitPosition(Type type, int index)
        {
            // Factory used by the ListHelper copy calls; the type and index arguments are ignored
            // and every item is a plain new position.
            return new TrayUnitPositionType();
        }

        /// <summary>
        /// Copies from given src object to this instance.
        /// </summary>
        /// <param name="src">IBusinessObject Source object to copy from.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // The base class copies its own state first; the cast throws if src is not a
            // TrayDefinitionType.
            base.OnCopyFrom(src);

            this.Type = ((TrayDefinitionType)src).Type;
            this.Span = ((TrayDefinitionType)src).Span;
            // copy unit positions...
            ListHelper.CopyFrom<TrayUnitPositionType>(this.m_unitPositionField.InnerList, ((TrayDefinitionType)src).UnitPosition,
                this.CreateUnitPosition);
        }

        /// <summary>
        /// Copy to this given serializer object src (see Note).
        /// </summary>
        /// <param name="serObj">Serializer object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The tray type enum is mapped between the business object and serializer types rather
            // than cast, since they are distinct enums.
            this.Type = TrayTypeHelper.MapTrayType(((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType)serObj).Type);
            this.Span = ((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType)serObj).Span;
            // copy unit positions...
            ListHelper.CopyFromSerializer<TrayUnitPositionType>(this.m_unitPositionField.InnerList,
                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType)serObj).UnitPosition, this.CreateUnitPosition);
        }

        /// <summary>
        /// Copy given serializer object serObj to this (see Note).
        /// </summary>
        /// <param name="serObj">Get a serializer object.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType)serObj).Type =
                TrayTypeHelper.MapTrayType(this.Type);
            ((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType)serObj).Span = this.Span;
            // copy unit positions...
            ((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType)serObj).UnitPosition =
                ListHelper.CopyToSerializer<TrayUnitPositionType, global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType>(
                this.m_unitPositionField.InnerList, true);

            // Note, iff copying XmlElement or XmlAttribute nodes from serializer objects, make sure
            // you either add the deep cloned XML nodes to a new XmlDocument (since you cannot keep
            // adding them to the serializer object) or you keep the original XML document with
            // a). saving the original XML document to a file or
            // b). serializing the original document and supplying the XmlSerializer with the original xmlns.
        }
    }
}
