using Agilent.LCDrivers.ColumnCompCluster.CameleonCPPDriver;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	/// <summary>
	/// Interface for accessing the Column Compartment diagnostics.
	/// This interface provides access to instrument values dedicated to help service technicians to configure and repair
	/// a Column Compartment.
	/// </summary>
	public sealed class ColumnCompClusterDiag : LCDiagBaseType, IColumnCompClusterDiag
	{
        /// <summary>
        /// Backing field for RunStartSpecified; it is set only through NotifyRunStart, copy or
        /// load, and it decides whether RunStart is serialized.
        /// </summary>
        private bool m_runStartValid;

        /// <summary>
        /// Backing field for RunStopSpecified; NotifyRunStart clears it and NotifyRunStop sets it.
        /// </summary>
        private bool m_runStopValid;

        /// <summary>
        /// Save the command provided to driver at specifc Run stage
        /// </summary>
        private RunStartStopType runStartField;

        /// <summary>
        /// Save the command provided to driver at specifc Run stage
        /// </summary>
        private RunStartStopType runStopField;
        #region Construction and destructor
        /// <summary>
        /// Initializes a new instance of ColumnCompClusterDiag
        /// <param name="configuration">Configuration data to use for internal settings</param>
        /// </summary>
        public ColumnCompClusterDiag( ColumnCompClusterConfig configuration )
            : base( configuration )
        {
            // Both stage objects are created here and never replaced, so the RunStart and RunStop
            // getters never return null.
            this.runStartField = new RunStartStopType( this );
            this.runStopField = new RunStartStopType( this );

            // Registering the stages as nested objects ties them to this object's base-class
            // handling.
            RegisterNestedObject( this.runStartField );
            RegisterNestedObject( this.runStopField );
        }

	    /// <summary>
	    /// Initializes a new instance of ColumnCompClusterDiag
	    /// <param name="configuration">Configuration data to use for internal settings</param>
        /// <param name="defaultData">Default data to use for internal settings</param>
        /// </summary>
        public ColumnCompClusterDiag( ColumnCompClusterConfig configuration, ColumnCompClusterDiag defaultData )
            : base( configuration, defaultData )
		{
            // The same setup as the single-argument constructor; the defaultData passed in is
            // handed to the base class and later read through Default when loading.
            this.runStartField = new RunStartStopType( this );
            this.runStopField = new RunStartStopType( this );

            RegisterNestedObject( this.runStartField );
            RegisterNestedObject( this.runStopField );
		}

        #endregion Construction and destructor

        #region Implement public interface

        /// <summary>
        /// Returns Run Start information
        /// </summary>
        public RunStartStopType RunStart
        {
            get
            {
                return this.runStartField;
            }
        }
        /// <summary>
        /// The explicit implementation hands out the same instance as RunStart, typed as the
        /// interface.
        /// </summary>
        IRunStartStop IColumnCompClusterDiag.RunStart
        {
            get
            {
                return RunStart;
            }
        }

        /// <summary>
        /// Flag returns if the Run Start is specified.
        /// </summary>
        public bool RunStartSpecified
        {
            get
            {
                return this.m_runStartValid;
            }
            private set
            {
                if( this.m_runStartValid != value )
                {
                    this.m_runStartValid = value;
                    OnPropertyChanged( "RunStartSpecified" );
                }
            }
        }

        /// <summary>
        /// Returns Run Stop information
        /// </summary>
        public RunStartStopType RunStop
        {
            get
            {
                return this.runStopField;
            }
        }
        IRunStartStop IColumnCompClusterDiag.RunStop
        {
            get
            {
                return RunStop;
            }
        }

        /// <summary>
        /// Flag returns if the Run Stop is specified.
        /// </summary>
        public bool RunStopSpecified
        {
            get
            {
                return this.m_runStopValid;
            }
            private set
            {
                if( this.m_runStopValid != value )
                {
                    this.m_runStopValid = value;
                    OnPropertyChanged( "RunStopSpecified" );
                }
            }
        }

        /// <summary>
        /// Notify that the device driver is starting the analysis.
        /// </summary>
        public void NotifyRunStart()
        {
            // Stop is cleared before Start is set, so a new run never shows both flags true from
            // the previous run's stop.
            this.RunStopSpecified = false;
            this.RunStartSpecified = true;
        }

        /// <summary>
        /// Notify that the device driver is stopping the analysis.
        /// </summary>
        public void NotifyRunStop()
        {
            // Only the stop flag is set; RunStartSpecified keeps its value, so after a full run
            // both flags read true.
            this.RunStopSpecified = true;
        }

		#endregion Implement public interface

        #region Serialization

        /// <summary>
        /// Instantiate a serializer object for this object.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ColumnCompClusterDiag();
        }

        /// <summary>
        /// Copy from another object.
        /// </summary>
        protected override void OnCopyFrom( IBusinessObject src )
        {
            base.OnCopyFrom( src );

            ColumnCompClusterDiag srcCast = (ColumnCompClusterDiag) src;
            // The cast throws InvalidCastException if src is another business object type. Flags
            // are copied before the stage contents, and each setter raises PropertyChanged only
            // when the value actually differs.
            this.RunStartSpecified = srcCast.RunStartSpecified;
            this.RunStopSpecified = srcCast.RunStopSpecified;
            this.RunStart.CopyFrom(srcCast.RunStart);
            this.RunStop.CopyFrom(srcCast.RunStop);
        }

        /// <summary>
        /// Copy from serializer object.
        /// </summary>
        protected override void OnCopyFromSerializer( object serObj )
        {
            base.OnCopyFromSerializer( serObj );
            Serializer.ColumnCompClusterDiag x = (Serializer.ColumnCompClusterDiag) serObj;

            // A null section in the serializer object marks that stage as never reached, so the
            // flags are rebuilt from presence rather than stored separately.
            this.RunStartSpecified = x.RunStart != null ;
            this.RunStopSpecified =  x.RunStop != null;
            // The flags must be set before these calls because they are passed in to choose
            // between the loaded data and the Default object's stage; the cast assumes Default is
            // a ColumnCompClusterDiag.
            BusinessObject.FromSerObject( RunStart, x.RunStart, ((ColumnCompClusterDiag)Default).RunStart, RunStartSpecified );
            BusinessObject.FromSerObject( RunStop, x.RunStop, ((ColumnCompClusterDiag)Default).RunStop, RunStopSpecified );
        }

        /// <summary>
        /// Copy to serializer object.
        /// </summary>
        protected override void OnCopyToSerializer( object serObj )
        {
            base.OnCopyToSerializer( serObj );
            Serializer.ColumnCompClusterDiag x = (Serializer.ColumnCompClusterDiag) serObj;

            // The Specified flag is passed along with the stage, so a stage that was never flagged
            // can be written as null, which the load path reads back as not specified.
            x.RunStart = BusinessObject.ToSerObject<Serializer.RunStartStopType>( RunStart, RunStartSpecified );
            x.RunStop = BusinessObject.ToSerObject<Serializer.RunStartStopType>( RunStop, RunStopSpecified );
        }
        #endregion
    }
}
