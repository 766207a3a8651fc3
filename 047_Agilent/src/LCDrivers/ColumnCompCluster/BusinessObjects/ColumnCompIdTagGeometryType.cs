/*
 * Holds a column tag geometry status entry: an integer length and a double diameter, each with a
 * unit, a format string and an input mask string. Every property setter stores a new value and
 * raises a property-changed notification only when the value differs from the stored one.
 * OnCopyFrom copies all eight values from another instance of this type through those setters. The
 * serializer conversion carries only Length and Diameter, so the six string values never pass
 * through a serializer object. Both constructors hand the owning cluster status to the base class.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    public sealed class ColumnCompIdTagGeometryType : Agilent.DriverBase.DriverBaseBO.StatusPart, IIdTagGeometry
    {
        private int lengthField;

        private double diameterField;

        private string length_UnitField;

        private string length_FormatStringField;

        private string length_InputMaskField;

        private string diameter_UnitField;

        private string diameter_FormatStringField;

        private string diameter_InputMaskField;

        /// <summary>
        /// Default C'Tor
        /// </summary>
        public ColumnCompIdTagGeometryType(ColumnCompClusterStatus root)
            : base(root)
        {
            // Both numeric fields start at zero, while the string fields stay null until they are
            // set.
            lengthField = 0;
            diameterField = 0;
        }

        /// <summary>
        /// C'Tor taking also defaults values
        /// </summary>
        /// <param name="defaultData">Default Values</param>
        public ColumnCompIdTagGeometryType(ColumnCompClusterStatus root, ColumnCompIdTagGeometryType defaultData)
            : base(root, defaultData)
        {
            // defaultData goes only to the base constructor, and Length and Diameter are still
            // reset to zero here.
            lengthField = 0;
            diameterField = 0;
        }

        // Implementation of IIDTagGeometry

        #region IIdTagGeometry Members

        void IIdTagGeometry.CopyFromColumnCompStatus(Agilent.LCDrivers.ColumnComp.BusinessObjects.IColumnTags source)
        {
        }

        #endregion

        /// <remarks/>
        public int Length
        {
            get { return lengthField; }
            set
            {
                // The comparison keeps listeners from seeing an event when the same length is
                // assigned again; for example, setting 150 twice raises one event.
                if (lengthField != value)
                {
                    lengthField = value;
                    OnPropertyChanged("Length");
                }
            }
        }

        /// <remarks/>
        public double Diameter
        {
            get { return diameterField; }
            set
            {
                // The comparison is exact: assigning 4.6 and then 4.6 again raises one event, but
                // assigning NaN raises an event every time because NaN never equals itself.
                if (diameterField != value)
                {
                    diameterField = value;
                    OnPropertyChanged("Diameter");
                }
            }
        }

        /// <remarks/>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Length_Unit
        {
            get { return length_UnitField; }
            set
            {
                // String != compares contents, so assigning an equal but separate string instance
                // raises no notification, while changing from null to an empty string does raise
                // one.
                if (length_UnitField != value)
                {
                    length_UnitField = value;
                    OnPropertyChanged("Length_Unit");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Length_FormatString
        {
            get { return length_FormatStringField; }
            set
            {
                if (length_FormatStringField != value)
                {
                    length_FormatStringField = value;
                    OnPropertyChanged("Length_FormatString");
                }
            }
        }

        /// <remarks/>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Length_InputMask
        {
            get { return length_InputMaskField; }
            set
            {
                if (length_InputMaskField != value)
                {
                    length_InputMaskField = value;
                    OnPropertyChanged("Length_InputMask");
                }
            }
        }

        /// <remarks/>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Diameter_Unit
        {
            get { return diameter_UnitField; }
            set
            {
                if (diameter_UnitField != value)
                {
                    diameter_UnitField = value;
                    OnPropertyChanged("Diameter_Unit");
                }
            }
        }

        /// <remarks/>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Diameter_FormatString
        {
            get { return diameter_FormatStringField; }
            set
            {
                if (diameter_FormatStringField != value)
                {
                    diameter_FormatStringField = value;
                    OnPropertyChanged("Diameter_FormatString");
                }
            }
        }

        /// <remarks/>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Diameter_InputMask
        {
            get { return diameter_InputMaskField; }
            set
            {
                if (diameter_InputMaskField != value)
                {
                    diameter_InputMaskField = value;
                    OnPropertyChanged("Diameter_InputMask");
                }
            }
        }

        // Protected members
        protected override object CreateSerializerObject()
        {
            // Supplies the serializer-side counterpart that OnCopyToSerializer fills and
            // OnCopyFromSerializer reads.
            return new Serializer.ColumnCompIdTagGeometryType();
        }

        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            // Base values are copied first. Each property then goes through its setter, so only
            // values that differ from the current ones raise notifications.
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is any other business object type.
            ColumnCompIdTagGeometryType theObj = (ColumnCompIdTagGeometryType)src;
            Length = theObj.Length;
            Diameter = theObj.Diameter;
            Length_Unit = theObj.Length_Unit;
            Length_FormatString = theObj.Length_FormatString;
            Length_InputMask = theObj.Length_InputMask;
            Diameter_Unit = theObj.Diameter_Unit;
            Diameter_FormatString = theObj.Diameter_FormatString;
            Diameter_InputMask = theObj.Diameter_InputMask;
        }

        protected override void OnCopyFromSerializer(Object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.ColumnCompIdTagGeometryType theObj = (Serializer.ColumnCompIdTagGeometryType)serObj;
            // Only the two numeric values come back from the serializer, so units, format strings
            // and input masks keep whatever they held before.
            Length = FromSerInt(theObj.Length);
            Diameter = FromSerDouble(theObj.Diameter);
        }

        protected override void OnCopyToSerializer(Object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ColumnCompIdTagGeometryType theObj = (Serializer.ColumnCompIdTagGeometryType)serObj;
            // Only Length and Diameter are written here, matching the two values read back in
            // OnCopyFromSerializer.
            theObj.Length = Length;
            theObj.Diameter = Diameter;
        }
    }
}
