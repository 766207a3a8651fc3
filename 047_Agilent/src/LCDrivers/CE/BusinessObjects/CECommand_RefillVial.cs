/*
 * Describes a refill-vial command made of a refill Level, a VialNumber, and three strings for the
 * unit, format string and input mask that belong to Level. OnValidate reports an error when Level
 * lies outside 0.1 to 2.0, using the unit string in the message. OnCopyFrom moves all five values
 * from another refill command. The serializer methods move only Level and VialNumber, so the three
 * strings do not travel through a serializer. Each override calls its base version before doing
 * its own work.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCSystem.Emulation.Foundation;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Command class for CE_RefillVial
    /// </summary>
    public sealed class CECommand_RefillVial : CommandBaseType, ICommandRefillVial
    {
        /// <summary>
        /// Height the bottle is refilled up to. 
        /// </summary>
        private double levelField;

        /// <summary>
        /// VialNumber
        /// </summary>
        private int vialNumberField;

        /// <summary>
        /// Level_Unit
        /// </summary>
        private string level_UnitField;

        /// <summary>
        /// Level_FormatString
        /// </summary>
        private string level_FormatStringField;

        /// <summary>
        /// Level_InputMask
        /// </summary>
        private string level_InputMaskField;

        /// <summary>
        /// Constructor initializes Configuration Property.
        /// </summary>
        public CECommand_RefillVial( CEConfig configuration )
            : base( configuration )
        { }

        /// <summary>
        /// Height the bottle is refilled up to.
        /// </summary>
        public double Level
        {
            get { return this.levelField; }
            set
            {
                // Exact double equality decides whether an event is raised, so even a tiny
                // difference counts as a change. The initial value of 0 is outside the accepted
                // range until something sets it.
                if (this.levelField != value)
                {
                    this.levelField = value;
                    OnPropertyChanged( "Level" );
                }
            }
        }

        /// <summary>
        /// VialNumber
        /// </summary>
        public int VialNumber
        {
            get { return this.vialNumberField; }
            set
            {
                if (this.vialNumberField != value)
                {
                    this.vialNumberField = value;
                    OnPropertyChanged( "VialNumber" );
                }
            }
        }

        /// <summary>
        /// Never serialized. Besides being copied by OnCopyFrom, its only use in this type is as
        /// two format arguments of the Level range error.
        /// </summary>
        [ NoLimitCheck( true ), IncludeIntoReport( false ) ]
        public string Level_Unit
        {
            get { return this.level_UnitField; }
            set
            {
                if (this.level_UnitField != value)
                {
                    this.level_UnitField = value;
                    OnPropertyChanged( "Level_Unit" );
                }
            }
        }

        [IncludeIntoReport( false ), NoLimitCheck( true )]
        public string Level_FormatString
        {
            get { return this.level_FormatStringField; }
            set
            {
                if (this.level_FormatStringField != value)
                {
                    this.level_FormatStringField = value;
                    OnPropertyChanged( "Level_FormatString" );
                }
            }
        }

        [IncludeIntoReport( false ), NoLimitCheck( true )]
        public string Level_InputMask
        {
            get { return this.level_InputMaskField; }
            set
            {
                if (this.level_InputMaskField != value)
                {
                    this.level_InputMaskField = value;
                    OnPropertyChanged( "Level_InputMask" );
                }
            }
        }

        /// <summary>
        /// Override of Validate function  to check limits
        /// </summary>
        protected override List<BOValidationError> OnValidate()
        {
            // The base list is reused so errors from inherited checks stay in the result, and the
            // Level check appends to it.
            List<BOValidationError> errList = base.OnValidate();

            // The limits themselves are valid values: 0.1 and 2.0 pass, while 0.05, 2.5 and the
            // unset 0 each produce one error.
            if (this.Level > 2 || this.Level < 0.1)
            {
                // The error names the "Level" property and passes this object twice. The literals
                // 0.1 and 2.0 in the message duplicate the bounds above and must change together
                // with them.
                errList.Add( new BOValidationError( "Level",
                     string.Format( Resources.CECommandResources.Validation_LimitError,
                    Resources.CECommandResources.Property_Height, 0.1, 2.0,
                    this.Level_Unit, this.Level_Unit ), this, this ) );
            }

            return errList;
        }

        /// <summary>
        /// Override CreateSerializerObject
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new LCDrivers.CE.Serializer.CECommand_RefillVial();
        }

        /// <summary>
        /// Override to copy all properties
        /// </summary>
        protected override void OnCopyFrom( IBusinessObject src )
        {
            base.OnCopyFrom( src );

            // A source of any other type throws InvalidCastException here, after the base fields
            // have already been copied.
            var src_refillvial = (CECommand_RefillVial)src;
            // Going through the setters means only values that actually differ raise change
            // events.
            this.Level = src_refillvial.Level;
            this.VialNumber = src_refillvial.VialNumber;
            this.Level_Unit = src_refillvial.Level_Unit;
            this.Level_FormatString = src_refillvial.Level_FormatString;
            this.Level_InputMask = src_refillvial.Level_InputMask;
        }

        /// <summary>
        /// Override OnCopyFromSerializer method
        /// </summary>
        protected override void OnCopyFromSerializer( object serObj )
        {
            base.OnCopyFromSerializer( serObj );

            var ser = (LCDrivers.CE.Serializer.CECommand_RefillVial)serObj;
            // Only Level and VialNumber are read back. The unit, format string and input mask keep
            // whatever values this object already had.
            this.Level = FromSerDouble( ser.Level );
            this.VialNumber = FromSerInt( ser.VialNumber );
        }

        /// <summary>
        /// Override OnCopyToSerializer method
        /// </summary>
        protected override void OnCopyToSerializer( object serObj )
        {
            base.OnCopyToSerializer( serObj );

            var ser = (LCDrivers.CE.Serializer.CECommand_RefillVial)serObj;
            ser.Level = this.Level;
            ser.VialNumber = this.VialNumber;
        }
    }
}
