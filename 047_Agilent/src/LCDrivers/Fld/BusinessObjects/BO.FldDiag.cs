/*
 * FldDiag carries three pieces of detector diagnostic state: a run-start record, a run-stop record
 * and the cell type, each paired with a "specified" flag. Values come in from a serializer FldDiag
 * (S) through OnCopyFromSerializer, go back out through OnCopyToSerializer, or are copied from
 * another FldDiag through OnCopyFrom. NotifyRunStart and NotifyRunStop change only the flags, and
 * those flags travel with the data in each copy path. The two MapCellType overloads convert the
 * cell type between the serializer enum and the business enum.
 */
namespace Agilent.LCDrivers.Fld.BusinessObjects
{
    #region Using Directives
    using System;
    using Agilent.LCDrivers.LCBaseBO;
    using Agilent.DriverBase.DriverBaseBO;
    using ERR = Agilent.DriverBase.DriverBaseBO.DriverBaseBOError;
    using T = Agilent.LCDrivers.Fld.BusinessObjects.FldDiag;
    using S = Agilent.LCDrivers.Fld.Serializer.FldDiag;
    #endregion
	#region class FldDiag
	
	public sealed class FldDiag : LCDiagBaseType, IFldDiag
	{
		#region Private member and accessors
		/// <summary>
		/// Backing fields for the three ...Specified properties, changed only through their private
		/// setters, which are called from the Notify methods and the copy methods.
		/// </summary>
		private bool m_runStartValid;
		private bool m_runStopValid;
		private bool m_cellTypeValid;
		
		#endregion
		#region members and accessors
		/// <summary>
		/// Each constructor creates the two run records once, and nothing replaces them afterwards;
		/// later data is copied into the existing instances.
		/// </summary>
		private RunStartStopType runStartField;

		private RunStartStopType runStopField;

		private CellTypeEnum cellTypeField;
		
 
		#endregion
		#region Static methods
		/// <summary>
		/// Maps one to one by member name, so serializer Cuvette becomes business Cuvette; any
		/// value outside the four named members, such as an integer cast to the enum, throws.
		/// </summary>
		public static CellTypeEnum MapCellType(Agilent.LCDrivers.Fld.Serializer.CellTypeEnum src)
		{
			Agilent.LCDrivers.Fld.Serializer.CellTypeEnum value = src; 
			switch (value)
			{
			case Agilent.LCDrivers.Fld.Serializer.CellTypeEnum.NoCell:
				return CellTypeEnum.NoCell ;
			case Agilent.LCDrivers.Fld.Serializer.CellTypeEnum.StandardCell:
				return CellTypeEnum.StandardCell ;
			case Agilent.LCDrivers.Fld.Serializer.CellTypeEnum.Cuvette :
				return CellTypeEnum.Cuvette ;
			case Agilent.LCDrivers.Fld.Serializer.CellTypeEnum.FutureUse :
				return CellTypeEnum.FutureUse ;
			default:
                throw new Exception("Invalid CellTypeEnum");
			}
		}
		/// <summary>
		/// Reverse of the overload above, used by OnCopyToSerializer, with the same four members
		/// and the same throw for anything else.
		/// </summary>
		public static Agilent.LCDrivers.Fld.Serializer.CellTypeEnum MapCellType(CellTypeEnum src)
		{
			CellTypeEnum value = src; 
			switch (value)
			{
			case CellTypeEnum.NoCell:
				return Agilent.LCDrivers.Fld.Serializer.CellTypeEnum.NoCell ;
			case CellTypeEnum.StandardCell:
				return Agilent.LCDrivers.Fld.Serializer.CellTypeEnum.StandardCell ;
			case CellTypeEnum.Cuvette:
				return Agilent.LCDrivers.Fld.Serializer.CellTypeEnum.Cuvette;
			case CellTypeEnum.FutureUse:
				return Agilent.LCDrivers.Fld.Serializer.CellTypeEnum.FutureUse;
			default:
                throw new Exception("Invalid CellTypeEnum");
			}
		}
       	
		#endregion

        #region constructors and destructors
        /// <summary>
        /// Both run records are given this object as their parent and registered with the base; the
        /// second constructor differs only in passing defaultData to the base.
        /// </summary>
        public FldDiag(FldConfig configuration) : base(configuration)
		{
			this.runStartField = new RunStartStopType(this);
			this.runStopField = new RunStartStopType(this);
			RegisterNestedObject(runStartField );
			RegisterNestedObject(runStopField );
			
 		}
		public FldDiag(FldConfig configuration, FldDiag defaultData) : base(configuration,defaultData)
		{
			this.runStartField = new RunStartStopType(this) ;
			this.runStopField = new RunStartStopType(this) ;
			RegisterNestedObject(runStartField );
			RegisterNestedObject(runStopField );
			
		}
		#endregion
		
	    #region Public properties
		public RunStartStopType RunStart
		{
			get {return this.runStartField;}
		}

		IRunStartStop IFldDiag.RunStart
		{
			get {return RunStart;}
		}
		
		/// <summary>
		/// The setter raises a change notification only when the value actually changes, so calling
		/// NotifyRunStart twice fires no second event.
		/// </summary>
		public bool RunStartSpecified
		{
			get { return m_runStartValid; }
			private set {
				if (m_runStartValid != value)
				{
					m_runStartValid = value;
					OnPropertyChanged("RunStartSpecified");
				}
			}
		}

		public RunStartStopType RunStop
		{
			get {return this.runStopField;}
		}

		IRunStartStop IFldDiag.RunStop
		{
			get {return RunStop;}
		}
		
		public bool RunStopSpecified
		{
			get { return m_runStopValid; }
			private set {
				if (m_runStopValid != value)
				{
					m_runStopValid = value;
					OnPropertyChanged("RunStopSpecified");
				}
			}
		}

		/// <summary>
		/// Setting CellType does not set CellTypeSpecified; only NotifyRunStart and the copy
		/// methods set that flag.
		/// </summary>
		public CellTypeEnum CellType
		{
			get {return this.cellTypeField;}
		 	set {
			 	if (this.cellTypeField != value)
			 	{
				 	this.cellTypeField = value;
				 	OnPropertyChanged("CellType");
			 	}
		 	}
		}
		
		public bool CellTypeSpecified
		{
			get { return m_cellTypeValid; }
			private set {
				if (m_cellTypeValid != value)
				{
					m_cellTypeValid = value;
					OnPropertyChanged("CellTypeSpecified");
				}
			}
		}
		
		
		#endregion
		
        #region Public methods
		
		/// <summary>
		/// A new run clears the stop flag before marking start and cell type, so a start, a stop
		/// and then another start leaves RunStartSpecified true and RunStopSpecified false.
		/// </summary>
		public void NotifyRunStart()
		{
			RunStopSpecified = false;
			RunStartSpecified = true;
			CellTypeSpecified = true;
		}
		
        /// <summary>
        /// RunStartSpecified is left untouched, so a stop with no earlier start gives a specified
        /// stop with an unspecified start.
        /// </summary>
        public void NotifyRunStop()
		{
			RunStopSpecified = true;
		}


		
		#endregion

		protected override object  CreateSerializerObject()
		{
            return new S();
		}
		protected override  void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The cast throws InvalidCastException when src is not an FldDiag; each flag is copied
			// before the value it belongs to.
			var that = (T)(src);
			 RunStartSpecified = that.RunStartSpecified ;
			this.RunStart.CopyFrom(that.RunStart);
			 RunStopSpecified = that.RunStopSpecified ;
			this.RunStop.CopyFrom(that.RunStop);
			CellTypeSpecified = that.CellTypeSpecified; 
			this.CellType = that.CellType;
		}
		protected override  void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			var that = (S)(serObj);
			// A run record counts as specified only when the serializer element is non-null; the
			// record from Default is passed along with that flag.
			RunStartSpecified = that.RunStart != null;
			BusinessObject.FromSerObject(RunStart,that.RunStart,((T)Default).RunStart,RunStartSpecified);
			RunStopSpecified = that.RunStop != null;
			BusinessObject.FromSerObject(RunStop,that.RunStop,((T)Default).RunStop,RunStopSpecified);
			CellTypeSpecified = that.CellTypeSpecified; 
			// FromSerEnum is given NoCell as its fallback value, and its result is then mapped to
			// the business enum.
			CellType = MapCellType( BusinessObject.FromSerEnum(that.CellType,that.CellTypeSpecified,Agilent.LCDrivers.Fld.Serializer.CellTypeEnum.NoCell,CellTypeSpecified));
		}
		protected override  void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			var that = (S)(serObj);
			 // Each run record is converted with its flag, so the flag and the record content
			 // leave together.
			 that.RunStart =     BusinessObject.ToSerObject<Agilent.LCDrivers.Fld.Serializer.RunStartStopType>(RunStart,RunStartSpecified);
			 that.RunStop =     BusinessObject.ToSerObject<Agilent.LCDrivers.Fld.Serializer.RunStartStopType>(RunStop,RunStopSpecified);
			that.CellTypeSpecified = CellTypeSpecified; 
			// The cell type is always mapped and written, even when CellTypeSpecified is false;
			// the flag is written separately just above.
			that.CellType = MapCellType(CellType);
		}

	}
	#endregion

}
