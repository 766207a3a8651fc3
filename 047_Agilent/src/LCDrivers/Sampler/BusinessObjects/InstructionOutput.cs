/*
 * Holds an output pretreatment instruction whose integer value is copied between instances, read
 * from and written to a Serializer.InstructionOutput, and formatted into display text by
 * GetParameter. The unit, format string and input mask properties raise change notifications just
 * as the value does. They take no part in any copy or serialization here, so they keep whatever
 * was last assigned on this object. Each copy override runs its base first and only then touches
 * OutputValue.
 */
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Serializer = Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    public interface IPTOutput : IPretreatmentInstruction
    {
        int OutputValue{ get; set; }

        string OutputValue_Unit{ get; set; }

        string OutputValue_FormatString{ get; set; }

        string OutputValue_InputMask{ get; set; }
    } // IPTOutput

    public sealed class InstructionOutput : PretreatmentInstrBaseType,  IPTOutput
    {
        private int m_outputValue;
        private string m_outputValueUnit;
        private string m_outputValueFormatString;
        private string m_outputValueInputMask;

        /// <param name="root"> The root business object</param>
        /// <param name="type"> The bo type</param>
        public InstructionOutput( SamplerPretreatment root, PretreatmentPart.DataType type )
            : base( root, type )
        {
        }

        /// <param name="root"> The root business object</param>
        public InstructionOutput( SamplerPretreatment root, InstructionOutput lower, InstructionOutput upper, InstructionOutput fullDefault, InstructionOutput defaultData )
            : base( root, lower, upper, fullDefault, defaultData )
        {
        }

        public int OutputValue
        {
            get { return m_outputValue; }
            set
            {
                // Only a real change raises the notification; assigning the same number is silent.
                if( m_outputValue != value )
                {
                    m_outputValue = value;
                    OnPropertyChanged( "OutputValue" );
                }
            }
        }

        /// <summary>
        /// Like the two properties below, this text carries the report and limit-check attributes
        /// and is never copied from src or from a serializer.
        /// </summary>
        [IncludeIntoReport( false )]
        [NoLimitCheck( true )]
        public string OutputValue_Unit
        {
            get { return m_outputValueUnit; }
            set
            {
                if( m_outputValueUnit != value )
                {
                    m_outputValueUnit = value;
                    OnPropertyChanged( "OutputValue_Unit" );
                }
            }
        }

        [IncludeIntoReport( false )]
        [NoLimitCheck( true )]
        public string OutputValue_FormatString
        {
            get { return m_outputValueFormatString; }
            set
            {
                if( m_outputValueFormatString != value )
                {
                    m_outputValueFormatString = value;
                    OnPropertyChanged( "OutputValue_FormatString" );
                }
            }
        }

        [IncludeIntoReport( false )]
        [NoLimitCheck( true )]
        public string OutputValue_InputMask
        {
            get { return m_outputValueInputMask; }
            set
            {
                if( m_outputValueInputMask != value )
                {
                    m_outputValueInputMask = value;
                    OnPropertyChanged( "OutputValue_InputMask" );
                }
            }
        }

        /// <summary>
        /// Returns a new Serializer.InstructionOutput, the type that the serializer copy methods
        /// cast to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.InstructionOutput();
        }

        /// <param name="src"> The BusinessObject that holds the source data for the copy operation.</param>
        protected override void OnCopyFrom( IBusinessObject src )
        {
            base.OnCopyFrom( src );
            // src must be an InstructionOutput or the cast throws; only OutputValue is carried
            // over.
            OutputValue = ( (InstructionOutput)src ).OutputValue;

        }


        /// <param name="serObj"> The Serializer object that holds the source data for the copy operation.</param>
        protected override void OnCopyFromSerializer( object serObj )
        {
            base.OnCopyFromSerializer( serObj );
            // The serializer value is assigned through the setter, so a differing value notifies
            // listeners.
            OutputValue = ( (Serializer.InstructionOutput)serObj ).OutputValue;

        }

        /// <param name="serObj"> The Serializer object that the source data should be copied to.</param>

        protected override void OnCopyToSerializer( object serObj )
        {
            base.OnCopyToSerializer( serObj );

            ( (Serializer.InstructionOutput)serObj ).OutputValue = OutputValue;

        }

        protected override string GetParameter()
        {
            // OutputValue is the template's single argument and is formatted with the current
            // culture, since no format provider is passed.
            return string.Format( Resources.SamplerPretreatmentResources.PT_InstructionOutput_Parameter, OutputValue );
        }

    }
}
