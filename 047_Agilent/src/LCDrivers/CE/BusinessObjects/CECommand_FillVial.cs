/*
 * Describes a fill-vial command: a fill Level and a VialNumber, plus three free-text strings tied
 * to Level for its unit, format string and input mask. OnValidate adds a range error when Level
 * falls outside 0.1 to 2.0, and the unit string is fed into that error's message. OnCopyFrom
 * copies all five values between two commands. The serializer pair carries only Level and
 * VialNumber, so the three strings are kept in memory copies but not across a serializer round
 * trip. Each copy method runs its base version first.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCSystem.Emulation.Foundation;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Command class for CE_FillVial
    /// </summary>
    public sealed class CECommand_FillVial : CommandBaseType, ICommandFillVial
    {
        /// <summary>
        /// Height the vial is filled up to. 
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
        public CECommand_FillVial( CEConfig configuration )
            : base( configuration )
        { }

        /// <summary>
        /// Height the vial is filled up to.
        /// </summary>
        public double Level
        {
            get { return this.levelField; }
            set
            {
                // This is an exact double comparison, so any difference, however small, counts as
                // a change and raises the Level event. The field starts at 0, which lies below the
                // valid range until a value is set.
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
        /// Level_Unit is neither written to nor read from the serializer. Its only other use here
        /// is as two of the format arguments of the Level limit message.
        /// </summary>
        [IncludeIntoReport( false ), NoLimitCheck( true )]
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

        [NoLimitCheck( true ), IncludeIntoReport( false )]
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
            // Starts from the base class's error list so inherited checks are kept, then appends
            // to it.
            List<BOValidationError> errList = base.OnValidate();

            // Both bounds count as valid: 0.1 and 2.0 pass, while 0.09, 2.01 and the default 0
            // each add an error.
            if (this.Level > 2 || this.Level < 0.1)
            {
                // The error is keyed to the "Level" property name and passes this object twice.
                // The hard-coded 0.1 and 2.0 in the message must stay in line with the bounds in
                // the check above.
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
            return new LCDrivers.CE.Serializer.CECommand_FillVial();
        }

        /// <summary>
        /// Override to copy all properties
        /// </summary>
        protected override void OnCopyFrom( IBusinessObject src )
        {
            base.OnCopyFrom( src );

            // Throws InvalidCastException if src is not a CECommand_FillVial; by then the base
            // fields have already been copied.
            var src_fillvial = (CECommand_FillVial)src;
            // Each assignment goes through its property setter, so only values that differ from
            // the current ones raise change events.
            this.Level = src_fillvial.Level;
            this.VialNumber = src_fillvial.VialNumber;
            this.Level_Unit = src_fillvial.Level_Unit;
            this.Level_FormatString = src_fillvial.Level_FormatString;
            this.Level_InputMask = src_fillvial.Level_InputMask;
        }

        /// <summary>
        /// Override OnCopyFromSerializer method
        /// </summary>
        protected override void OnCopyFromSerializer( object serObj )
        {
            base.OnCopyFromSerializer( serObj );

            var ser = (LCDrivers.CE.Serializer.CECommand_FillVial)serObj;
            this.Level = FromSerDouble( ser.Level );
            this.VialNumber = FromSerInt( ser.VialNumber );
        }

        /// <summary>
        /// Override OnCopyToSerializer method
        /// </summary>
        protected override void OnCopyToSerializer( object serObj )
        {
            base.OnCopyToSerializer( serObj );

            var ser = (LCDrivers.CE.Serializer.CECommand_FillVial)serObj;
            ser.Level = this.Level;
            ser.VialNumber = this.VialNumber;
        }
    }
}
