namespace Agilent.ChemStation.Ecm.AcamlExport
{
    /// <summary>
    /// Class that corresponds to a BinaryData element.
    /// </summary>
    public class BinaryData
    {
        string mName;

        /// <summary>
        /// Starts with an empty name until Read or the setter assigns one.
        /// </summary>
        public BinaryData()
        {
           mName = "";
        }

        /// <summary>
        /// Reads the BinaryData properties.
        /// </summary>
        /// <param name="name">The name of the binary data file.</param>
        public void Read(string name)
        {
            // Stores the name as given, with no check for null or empty.
            mName = name;
        }
        /// <summary>
        /// Name of the Binary data file.
        /// </summary>
        public string Name
        {
            get
            {
                return mName;
            }
            set
            {
                mName = value;
            }
        }
    }
}
