using Agilent.DriverBase.DriverBaseBO;
using System.Reflection;
using System.Xml;
using System.Runtime.Remoting;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Common.ModuleAccess;

namespace Agilent.LCDrivers.FWInstructionBuilder
{
    #region Class PretreatmentInstruction
    /// <summary>
    /// This class implements the Pretreat Instruction element of the 
    /// Pretreatsample Builder xml file. This performs the complex
    /// F/W instruction generation when simple logic does not apply
    /// </summary>
    public class PretreatmentInstruction
    {
        #region Class Variables
        /// <summary>
        /// Assembly name
        /// </summary>
        private string m_Assemblyname = "";
        /// <summary>
        /// Class name
        /// </summary>
        private string m_Classname = "";
        #endregion

        #region Constructor
        /// <summary>
        /// Default Constructor for PretreatmentInstruction
        /// </summary>
        public PretreatmentInstruction()
        { }

        /// <summary>
        /// Constructor for PretreatmentInstruction
        /// </summary>
        /// <param name="Assembly">Assembly name</param>
        /// <param name="Class">Class name</param>
        public PretreatmentInstruction(string Assembly, string Class)
        {
            m_Classname = Class;
            m_Assemblyname = Assembly;
        }

        /// <summary>
        /// Constructor for PretreatmentInstruction
        /// </summary>
        /// <param name="reader">Xml Reader for reading xml file</param>
        public PretreatmentInstruction(XmlReader reader)
        {
            try
            {
                // This parses the AssemblyName and ClassName children of one
                // PretreatmentInstruction. Other elements are skipped, and missing ones stay
                // empty.
                bool DoWhile=true;
                while (DoWhile)
                {
                    string localName = reader.LocalName;

                    if (localName == "ClassName")
                    {
                        m_Classname = reader.ReadElementString();
                    }
                    else if (localName == "AssemblyName")
                    {
                        m_Assemblyname = reader.ReadElementString();
                    }
                    else
                    {
                        DoWhile = reader.Read();
                    }
                }
            }
            catch (XmlException)
            {
            }
        }
        #endregion
        /// <summary>
        /// This property Gets or sets the assembly name for PretreatmentInstruction
        /// </summary>
        public string Assemblyname
        {
            get
            {
                return m_Assemblyname;
            }
            set
            {
                m_Assemblyname = value;
            }
        }

        /// <summary>
        /// This property Gets or sets the Class Name for PretreatmentInstruction
        /// </summary>
        public string Classname
        {
            get
            {
                return m_Classname;
            }
            set
            {
                m_Classname = value;
            }
        }

    }
    #endregion
}
