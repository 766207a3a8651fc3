using System;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Rid.Serializer;

namespace Agilent.LCDrivers.Rid.BusinessObjects
{
    /// <summary>
    /// Configures if the value entered in the RI signal line sets how a run starts or stop. 
    /// </summary>
    public sealed class RunStartStopType : DiagPart, IRunStartStop
    {
        /// <summary>
        /// Creates a new instance of the class <see cref="RunStartStopType"/>.
        /// </summary>
        /// <param name="root">Root object of the Business Object model.</param>
        public RunStartStopType(RidDiag root)
            : base(root)
        {
        }

        /// <summary>
        /// Creates a new instance of the class <see cref="RunStartStopType"/>
        /// initialized by default data.
        /// </summary>
        /// <param name="root">Root object of the Business Object model.</param>
        /// <param name="defaultData">Default data. This method part is initialized with this data.</param>
        /// <exception cref="ArgumentNullException"><paramref name="defaultData"/> is <c>null</c>.</exception>
        public RunStartStopType(RidDiag root, RunStartStopType defaultData)
            : base(root, defaultData)
        {
        }

        private double riSignalField;
        /// <summary>
        /// This value is shared with run start/end.
        /// Property representating value RISignal of type ScriptGroupApplicationDefinition.RI_signal.
        /// </summary>
        /// <value>
        /// This value is shared with run start/end.
        /// Limits: <see cref="RISignal_Unit"/>
        /// </value>
        public double RISignal
        {
            get
            {
                return this.riSignalField;
            }
            set
            {
                // The comparison is exact, so any change to the double, however small, raises a
                // notification, and assigning the current value raises none.
                if (this.riSignalField != value)
                {
                    // The field is stored before the notification so that handlers read the new
                    // value.
                    this.riSignalField = value;
                    this.OnPropertyChanged("RISignal");
                }
            }
        }

        private string riSignal_UnitField;
        /// <summary>
        /// Defines a unit which is used to display value <see cref="RISignal"/>.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string RISignal_Unit
        {
            get
            {
                return this.riSignal_UnitField;
            }
            set
            {
                if (this.riSignal_UnitField != value)
                {
                    this.riSignal_UnitField = value;
                    this.OnPropertyChanged("RISignal_Unit");
                }
            }
        }

        private string riSignal_FormatStringField;
        /// <summary>
        /// Defines a string format which is used to display value <see cref="RISignal"/>.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string RISignal_FormatString
        {
            get
            {
                return this.riSignal_FormatStringField;
            }
            set
            {
                if (this.riSignal_FormatStringField != value)
                {
                    this.riSignal_FormatStringField = value;
                    this.OnPropertyChanged("RISignal_FormatString");
                }
            }
        }

        private string riSignal_InputMaskField;
        /// <summary>
        /// Defines an input mask which is used to display value <see cref="RISignal"/>.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string RISignal_InputMask
        {
            get
            {
                return this.riSignal_InputMaskField;
            }
            set
            {
                if (this.riSignal_InputMaskField != value)
                {
                    this.riSignal_InputMaskField = value;
                    this.OnPropertyChanged("RISignal_InputMask");
                }
            }
        }

        /// <summary>
        /// Creates an instance of the LCDrivers.Rid.Serializer.RunStartStopType class.
        /// </summary>
        /// <returns>Created instance as object.</returns>
        protected override object CreateSerializerObject()
        {
            // Returns the serializer counterpart that OnCopyToSerializer and OnCopyFromSerializer
            // later cast back to Serializer.RunStartStopType.
            return new LCDrivers.Rid.Serializer.RunStartStopType();
        }

        /// <summary>
        /// Copies the content of this business object from the source object.
        /// </summary>
        /// <param name="src">Source object as IBusinessObject.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Base state is copied first, then this type's own members.
            base.OnCopyFrom(src);
            // A source of any other type throws InvalidCastException here.
            RunStartStopType c = (RunStartStopType)src;
            this.RISignal = c.RISignal;
            // The unit, format string and input mask are copied between business objects, but the
            // serializer methods below never carry them.
            this.RISignal_Unit = c.RISignal_Unit;
            this.RISignal_FormatString = c.RISignal_FormatString;
            this.RISignal_InputMask = c.RISignal_InputMask;
        }

        /// <summary>
        /// Copies serializer value members to this business object.
        /// </summary>
        /// <param name="serObj">Serializer object as object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // Only RISignal is read, so the display strings keep whatever this object already
            // held.
            Serializer.RunStartStopType c = (Serializer.RunStartStopType)serObj;
            this.RISignal = FromSerDouble(c.RISignal);
        }

        /// <summary>
        /// Copies this business object to the serializer object.
        /// </summary>
        /// <param name="serObj">Serializer object as object.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.RunStartStopType c = (Serializer.RunStartStopType)serObj;
            // Only the signal value is written. A round trip through the serialized form keeps the
            // unit, format string and input mask only because the object reading it already held
            // them.
            c.RISignal = this.RISignal;
        }
    }
}
