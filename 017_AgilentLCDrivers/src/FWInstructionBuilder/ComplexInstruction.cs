using System;
using System.Xml;

namespace Agilent.LCDrivers.FWInstructionBuilder
{
    #region ComplexInstruction class
    /// <summary>
    /// This class stores all Complex Instructions 
    /// </summary>
    public class ComplexInstruction
    {
        /// <summary>
        /// Read from XML but not used by the builder when processing; only the assembly and class
        /// names are.
        /// </summary>
        private string m_Propertyname = "";
        /// <summary>
        /// The default is empty, and an instruction with an empty assembly or class name is skipped
        /// by the builder.
        /// </summary>
        private string m_Assemblyname = "";
        private string m_Classname = "";

        /// <summary>
        /// Empty constructor.
        /// </summary>
        public ComplexInstruction()
        {
        }
        
        /// <summary>
        /// Constructor of the ComplexInstruction class
        /// </summary>
        /// <param name="Property">Method property in form of dot-seperated string</param>
        /// <param name="Assembly">Name of assembly</param>
        /// <param name="Class">Class name</param>
        public ComplexInstruction(string Property, string Assembly, string Class)
        {
            m_Propertyname = Property;
            m_Classname = Class;
            m_Assemblyname = Assembly;
        }      
      
        #region constructor Overload
        /// <summary>
        /// Constructor overload with XmlReader as inputDocument
        /// </summary>
        /// <param name="reader"> The reader containing the information about the object</param>
        public ComplexInstruction(XmlReader reader)
        {
            // Loops until the subtree ends; a known element is consumed by ReadElementString, and
            // any other node is stepped over with Read.
            try
            {
                bool found = true;
                while (found == true)
                {
                    String name = reader.LocalName;
                    if (name == "PropertyName")
                    {
                        m_Propertyname = reader.ReadElementString();
                    }
                    else if (name == "ClassName")
                    {
                        m_Classname = reader.ReadElementString();
                    }
                    else if (name == "AssemblyName")
                    {
                        m_Assemblyname = reader.ReadElementString();
                    }
                    else
                    {
                        // Read returns false at the end of the subtree, which ends the loop.
                        found = reader.Read();
                    }
                }
            }
            catch (XmlException)
            {
                //NOP    
            }

        }
        #endregion

        #region Public properties
        /// <summary>
        /// Gets and sets the Name of the property
        /// </summary>
        public string Propertyname
        {
            get { return m_Propertyname; }
            set { m_Propertyname = value; }
        }

        /// <summary>
        /// Gets and sets the Name of the assembly
        /// </summary>
        public string Assemblyname
        {
            get { return m_Assemblyname; }
            set { m_Assemblyname = value; }
        }

        /// <summary>
        /// Gets and sets the Name of the class
        /// </summary>
        public string Classname
        {
            get { return m_Classname; }
            set { m_Classname = value; }
        }
        #endregion
    }
    #endregion

}
