/*
 * Holds the data for one vial: its number, virtual number, description, two usage flags and a
 * table class. Every field except the table class can be changed after construction, so the class
 * stays fixed once the object is created.
 */
namespace Agilent.LCDrivers.RapidControl.CE
{
    internal class VialDiscriptor
    {
        private int virtualVialNumber;
        private int vialNumber;
        /// <summary>
        /// Starts empty only under the private constructor, because the public constructor
        /// overwrites it with whatever it is passed, including null.
        /// </summary>
        private string description = string.Empty;
        private bool isMethodVial;
        /// <summary>
        /// The default of true applies only to objects made through the private constructor.
        /// </summary>
        private bool isUsableInMethod = true;
        /// <summary>
        /// Left at its default this is Undefined, since Undefined is the first member of
        /// VialTableClass.
        /// </summary>
        private VialTableClass vialTableClass;

        /// <summary>
        /// Being private, only code inside this class can call it; all fields then keep their
        /// initializer or default values.
        /// </summary>
        private VialDiscriptor()
        {
        }

        /// <summary>
        /// Copies each argument into its field as given, with no range or null checks.
        /// </summary>
        public VialDiscriptor(int vialNumber, int virtualVialNumber, string description, bool isMethodVial, bool isUsableInMethod, VialTableClass vialTableClass)
        {
            this.vialNumber = vialNumber;
            this.virtualVialNumber = virtualVialNumber;
            this.description = description;
            this.isMethodVial = isMethodVial;
            this.isUsableInMethod = isUsableInMethod;
            this.vialTableClass = vialTableClass;
        }

        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }

        public bool IsMethodVial
        {
            get
            {
                return this.isMethodVial;
            }
            set
            {
                this.isMethodVial = value;
            }
        }

        public bool IsUsableInMethod
        {
            get
            {
                return this.isUsableInMethod;
            }
            set
            {
                this.isUsableInMethod = value;
            }
        }

        public int VialNumber
        {
            get
            {
                return this.vialNumber;
            }
            set
            {
                this.vialNumber = value;
            }
        }

        /// <summary>
        /// No setter, so the class chosen at construction cannot be changed later.
        /// </summary>
        public VialTableClass VialTableClass
        {
            get
            {
                return this.vialTableClass;
            }
        }

        public int VirtualVialNumber
        {
            get
            {
                return this.virtualVialNumber;
            }
            set
            {
                this.virtualVialNumber = value;
            }
        }
    }
}
