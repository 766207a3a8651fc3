/*
 * Holds the FlexCube prime command's four wash switches as bindable properties: needle wash and
 * solvents 1 to 3. Each setter raises a change event only on a real change. The constructor turns
 * on needle wash and solvent 3 and leaves solvents 1 and 2 off. The copy overrides move all four
 * flags unconditionally between instances and to and from the serializer object, each after the
 * base class has handled the shared state.
 */
namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    using Agilent.DriverBase.DriverBaseBO;
    using DriverBaseBO = Agilent.DriverBase.DriverBaseBO;

    /// <summary>
    /// Prime Command object
    /// FlexCube
    /// </summary>

    public sealed class SamplerCommand_FlexcubePrimeType : CommandBaseType, ICommandFlexcubePrime
    {

        /// <summary>
        /// All four flags start false from the CLR default until InitDefaults runs.
        /// </summary>
        private bool needleWashField;

        private bool washSolvent1Field;

        private bool washSolvent2Field;

        private bool washSolvent3Field;


        #region constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public SamplerCommand_FlexcubePrimeType(SamplerConfig configuration)
            : base(configuration)
        {
            InitDefaults();
        }

        /// <summary>
        /// Only the two true defaults need setting; the other two already match the field default,
        /// so no event is raised for them.
        /// </summary>
        private void InitDefaults()
        {
            NeedleWash = true;
            WashSolvent3 = true;
        }

        #endregion /* constructor */


        #region ICommand implementation

        public bool NeedleWash {
            get { return needleWashField; }
            set
            {
                // The equality guard keeps repeated assignments from raising change events.
                if ( needleWashField != value )
                {
                    needleWashField = value;
                    OnPropertyChanged("NeedleWash");
                }
            }
        }

        public bool WashSolvent1
        {
            get { return washSolvent1Field; }
            set
            {
                if ( washSolvent1Field != value )
                {
                    washSolvent1Field = value;
                    OnPropertyChanged("WashSolvent1");
                }
            }
        }

        public bool WashSolvent2 {
            get { return washSolvent2Field; }
            set
            {
                if ( washSolvent2Field != value )
                {
                    washSolvent2Field = value;
                    OnPropertyChanged("WashSolvent2");
                }
            }
        }

        public bool WashSolvent3 {
            get { return washSolvent3Field; }
            set
            {
                if ( washSolvent3Field != value )
                {
                    washSolvent3Field = value;
                    OnPropertyChanged("WashSolvent3");
                }
            }
        }

        #endregion /* ICommand implementation */


        #region implementation of abstract members from CommandBaseType

        /// <summary>
        /// need local implementation, so that it is instantiated as FlexCube version of serializer commands
        /// </summary>
        protected override object CreateSerializerObject()
        {
            // Returns the FlexCube serializer type that the casts in the serializer copy methods
            // below expect.
            return new Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeType();
        }


        /// <summary>
        /// Each line casts src directly, so a source of any other type throws InvalidCastException
        /// at the first flag.
        /// </summary>
        protected override void OnCopyFrom(DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            NeedleWash = ((SamplerCommand_FlexcubePrimeType)src).NeedleWash;
            WashSolvent1 = ((SamplerCommand_FlexcubePrimeType)src).WashSolvent1;
            WashSolvent2 = ((SamplerCommand_FlexcubePrimeType)src).WashSolvent2;
            WashSolvent3 = ((SamplerCommand_FlexcubePrimeType)src).WashSolvent3;
        }

        /// <summary>
        /// Reads all four flags with no gating; there are no Specified flags for this command.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);


            NeedleWash = ((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeType)serObj).NeedleWash;
            WashSolvent1 = ((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeType)serObj).WashSolvent1;
            WashSolvent2 = ((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeType)serObj).WashSolvent2;
            WashSolvent3 = ((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeType)serObj).WashSolvent3;
        }

        /// <summary>
        /// Writes all four flags unconditionally to the FlexCube serializer object after the base
        /// class writes the shared state.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            
           
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeType)serObj).NeedleWash = NeedleWash;
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeType)serObj).WashSolvent1 = WashSolvent1;
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeType)serObj).WashSolvent2 = WashSolvent2;
            ((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeType)serObj).WashSolvent3 = WashSolvent3;
        }

        #endregion /* implementation of abstract members from CommandBaseType */

    }
}
