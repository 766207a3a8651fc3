/*
 * Holds the diagnostic data recorded around a run. It keeps two RunStartStopType parts, one for
 * run start and one for run stop, plus a cell type, and each of the three has its own "specified"
 * flag. NotifyRunStart, NotifyRunStop and the copy methods set those flags. OnCopyFromSerializer
 * and OnCopyToSerializer move the data to and from the serializer FldDiag, using the MapCellType
 * pair to translate between the two CellTypeEnum types. OnCopyFrom copies another FldDiag into the
 * existing nested parts.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.DriverBase.DriverBaseBO;
using System;


namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    [Serializable]
    public sealed class FldDiag : LCDiagBaseType, IFldDiag
    {
        /// <summary>
        /// Backing flags for the three ...Specified properties. They start false, so a new object
        /// reports nothing as specified until NotifyRunStart or a copy sets them.
        /// </summary>
        private bool m_runStartValid;

        private bool m_runStopValid;

        private bool m_cellTypeValid;

        private RunStartStopType runStartField;

        private RunStartStopType runStopField;

        private CellTypeEnum cellTypeField;

        /// <summary>
        /// Translates a serializer cell type to the business-object enum by member name. Any value
        /// outside the four cases, such as an integer cast to the enum, throws a plain Exception,
        /// not the ArgumentException that Helper's mappers throw.
        /// </summary>
        public static CellTypeEnum MapCellType(LCDrivers.Fld.Serializer.CellTypeEnum src)
        {
            LCDrivers.Fld.Serializer.CellTypeEnum src2 = src;
            switch (src2)
            {
                case LCDrivers.Fld.Serializer.CellTypeEnum.NoCell:
                    return CellTypeEnum.NoCell;
                case LCDrivers.Fld.Serializer.CellTypeEnum.StandardCell:
                    return CellTypeEnum.StandardCell;
                case LCDrivers.Fld.Serializer.CellTypeEnum.Cuvette:
                    return CellTypeEnum.Cuvette;
                case LCDrivers.Fld.Serializer.CellTypeEnum.FutureUse:
                    return CellTypeEnum.FutureUse;
                default:
                    throw new Exception("Invalid CellTypeEnum");
            }
        }

        /// <summary>
        /// Inverse mapping. OnCopyToSerializer calls it unconditionally, so an out-of-range
        /// CellType makes writing fail even when CellTypeSpecified is false.
        /// </summary>
        public static LCDrivers.Fld.Serializer.CellTypeEnum MapCellType(CellTypeEnum src)
        {
            CellTypeEnum src2 = src;
            switch (src2)
            {
                case CellTypeEnum.NoCell:
                    return LCDrivers.Fld.Serializer.CellTypeEnum.NoCell;
                case CellTypeEnum.StandardCell:
                    return LCDrivers.Fld.Serializer.CellTypeEnum.StandardCell;
                case CellTypeEnum.Cuvette:
                    return LCDrivers.Fld.Serializer.CellTypeEnum.Cuvette;
                case CellTypeEnum.FutureUse:
                    return LCDrivers.Fld.Serializer.CellTypeEnum.FutureUse;
                default:
                    throw new Exception("Invalid CellTypeEnum");
            }
        }

        /// <summary>
        /// Creates both nested parts with this object as their root and registers them. The fields
        /// are never reassigned later, so copies update these same instances in place.
        /// </summary>
        public FldDiag(FldConfig configuration)
            : base((LCConfigBaseType)configuration)
        {
            runStartField = new RunStartStopType(this);
            runStopField = new RunStartStopType(this);
            RegisterNestedObject(runStartField);
            RegisterNestedObject(runStopField);
        }

        public FldDiag(FldConfig configuration, FldDiag defaultData)
            : base((LCConfigBaseType)configuration, (LCDiagBaseType)defaultData)
        {
            runStartField = new RunStartStopType(this);
            runStopField = new RunStartStopType(this);
            RegisterNestedObject(runStartField);
            RegisterNestedObject(runStopField);
        }

        public RunStartStopType RunStart
        {
            get
            {
                return this.runStartField;
            }
        }

        IRunStartStop IFldDiag.RunStart
        {
            get
            {
                return RunStart;
            }
        }

        /// <summary>
        /// The setter is private, so only the Notify methods and the copy methods change this flag,
        /// and PropertyChanged fires only on an actual change.
        /// </summary>
        public bool RunStartSpecified
        {
            get
            {
                return this.m_runStartValid;
            }
            private set
            {
                if (this.m_runStartValid != value)
                {
                    this.m_runStartValid = value;
                    OnPropertyChanged("RunStartSpecified");
                }
            }
        }

        public RunStartStopType RunStop
        {
            get
            {
                return this.runStopField;
            }
        }

        IRunStartStop IFldDiag.RunStop
        {
            get
            {
                return RunStop;
            }
        }

        public bool RunStopSpecified
        {
            get
            {
                return this.m_runStopValid;
            }
            private set
            {
                if (this.m_runStopValid != value)
                {
                    this.m_runStopValid = value;
                    OnPropertyChanged("RunStopSpecified");
                }
            }
        }

        /// <summary>
        /// Assigning CellType does not mark it as specified; CellTypeSpecified changes only through
        /// NotifyRunStart or the copy methods.
        /// </summary>
        public CellTypeEnum CellType
        {
            get
            {
                return this.cellTypeField;
            }
            set
            {
                if (this.cellTypeField != value)
                {
                    this.cellTypeField = value;
                    OnPropertyChanged("CellType");
                }
            }
        }

        public bool CellTypeSpecified
        {
            get
            {
                return this.m_cellTypeValid;
            }
            private set
            {
                if (this.m_cellTypeValid != value)
                {
                    this.m_cellTypeValid = value;
                    OnPropertyChanged("CellTypeSpecified");
                }
            }
        }

        /// <summary>
        /// Starts a new run: the stop data is flagged absent first, then the start data and cell
        /// type are flagged present. A second call in a row raises no events, because each setter
        /// skips unchanged values.
        /// </summary>
        public void NotifyRunStart()
        {
            RunStopSpecified = false;
            RunStartSpecified = true;
            CellTypeSpecified = true;
        }

        /// <summary>
        /// Touches only the stop flag, so after NotifyRunStart followed by NotifyRunStop all three
        /// flags are true.
        /// </summary>
        public void NotifyRunStop()
        {
            RunStopSpecified = true;
        }

        protected override object CreateSerializerObject()
        {
            return new LCDrivers.Fld.Serializer.FldDiag();
        }

        /// <summary>
        /// The cast throws InvalidCastException if src is not an FldDiag. Each flag is copied just
        /// before its data, and the nested parts copy themselves through their own CopyFrom rather
        /// than being replaced.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            FldDiag obj = (FldDiag)src;
            RunStartSpecified = obj.RunStartSpecified;
            RunStart.CopyFrom(obj.RunStart);
            RunStopSpecified = obj.RunStopSpecified;
            RunStop.CopyFrom(obj.RunStop);
            CellTypeSpecified = obj.CellTypeSpecified;
            CellType = obj.CellType;
        }

        /// <summary>
        /// A part counts as specified when the serializer holds a non-null object for it. The
        /// matching part of Default is passed to FromSerObject as well, so Default must be an
        /// FldDiag or the cast throws. The cell type takes its flag from the serializer, with
        /// NoCell handed to FromSerEnum before the value is mapped.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            LCDrivers.Fld.Serializer.FldDiag obj = (LCDrivers.Fld.Serializer.FldDiag)serObj;
            RunStartSpecified = (obj.RunStart != null);
            BusinessObject.FromSerObject(RunStart, obj.RunStart, ((FldDiag)Default).RunStart, RunStartSpecified);
            RunStopSpecified = (obj.RunStop != null);
            BusinessObject.FromSerObject(RunStop, obj.RunStop, ((FldDiag)Default).RunStop, RunStopSpecified);
            CellTypeSpecified = obj.CellTypeSpecified;
            CellType = MapCellType(BusinessObject.FromSerEnum(obj.CellType, obj.CellTypeSpecified, LCDrivers.Fld.Serializer.CellTypeEnum.NoCell, CellTypeSpecified));
        }

        /// <summary>
        /// Each part goes through ToSerObject together with its flag. CellType is always mapped and
        /// written, and its flag is stored beside it for the reader to check.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            LCDrivers.Fld.Serializer.FldDiag obj = (LCDrivers.Fld.Serializer.FldDiag)serObj;
            obj.RunStart = BusinessObject.ToSerObject<LCDrivers.Fld.Serializer.RunStartStopType>(RunStart, RunStartSpecified);
            obj.RunStop = BusinessObject.ToSerObject<LCDrivers.Fld.Serializer.RunStartStopType>(RunStop, RunStopSpecified);
            obj.CellTypeSpecified = CellTypeSpecified;
            obj.CellType = MapCellType(CellType);
        }

      

    }
}
