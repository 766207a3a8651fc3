using System;
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Common.BusinessObjects;
using System.Xml;
using System.Reflection;
using System.Runtime.Remoting;
using Agilent.LCDrivers.Common.ModuleAccess;
using System.Globalization;

namespace Agilent.LCDrivers.FWInstructionBuilder
{
    #region Class SimpleInstruction
    /// <summary>
    /// This class implements the Simple Instruction element of the 
    /// XML builder file
    /// </summary>
    public class SimpleInstruction
    {
        #region Class Variables
		private string m_ParameterFormat;

        /// <summary>
        /// F/W Instruction
        /// </summary>
        private string m_Instruction = "";

        /// <summary>
        /// List of the parameters for the current F/W Instruction
        /// </summary>
        private List<string> m_Parameters = new List<string>();
        private List<string> m_conditionProperties=new List<string>();

        #endregion

        #region Constructor
        /// <summary>
        /// Default Constructor for SimpleInstruction
        /// </summary>
        public SimpleInstruction()
        {
        }

        /// <summary>
        /// Constructor for SimpleInstruction
        /// </summary>
        /// <param name="Instruction">F/W Instruction</param>
        /// <param name="ParameterFormat">Format string for the parameters</param>
        /// <param name="Parameters">Parameters for the instruction</param>
        public SimpleInstruction(string Instruction,string ParameterFormat, List<string> Parameters)
        {
            m_Instruction = Instruction;
			m_Parameters = Parameters;
            m_ParameterFormat = ParameterFormat;
        }

        /// <summary>
        /// Constructor for SimpleInstruction
        /// </summary>
        /// <param name="reader">Xml Reader for reading the xml builder file</param>
        public SimpleInstruction(XmlReader reader)
        {
            try
            {
                // The loop runs until the reader is exhausted. The subtree reader ends after the
                // SimpleInstruction element, so it only sees that element's children.
                bool DoWhile = true;
                while (DoWhile)
                {
                    // ReadElementString already moves the reader past the element, so Read is only
                    // called for other nodes, to avoid skipping a sibling.
                    string localName = reader.LocalName;
                    if (localName == "Instruction")
                    {
                        // The instruction is upper-cased to match the keys that FirmwareToMethod
                        // upper-cases.
                        m_Instruction = reader.ReadElementString().ToUpper(CultureInfo.InvariantCulture);
                    }
					else if (localName == "ParameterFormat")
					{
						m_ParameterFormat = reader.ReadElementString();
					}
                    else if (localName == "Parameter")
                    {
                        string element = reader.ReadElementString();
						
                        // Parameter order sets both the placeholder indices in ParameterFormat and
                        // the positions of fields when reading back.
                        m_Parameters.Add(element);
                    }
                    else if (localName == "Condition")
                    {
                        string condition = reader.ReadElementString();
                        // Empty conditions are dropped, so an empty Condition element adds no
                        // requirement.
                        if ((condition != null) && (condition != string.Empty) && (condition != ""))
                        {
                            m_conditionProperties.Add(condition);
                        }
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



        #region Properties
        /// <summary>
        /// Propert for the F/W Instruction
        /// </summary>
        public string Instruction
        {
            get
            {
                return m_Instruction;
            }
            set
            {
                m_Instruction = value;
            }
        }

        /// <summary>
        /// Property for the Parameters list.
        /// </summary>
        public List<string> Parameters
        {
            get
            {
                return m_Parameters;
            }
            set
            {
                m_Parameters = value;
            }
        }

		public string ParameterFormat
		{
			get
			{
				return m_ParameterFormat;
			}
			set
			{
				m_ParameterFormat = value;
			}
		}

        /// <summary>
        /// There is no setter; callers change conditions through the returned list.
        /// </summary>
        public List<string> ConditionProperties
        {
            get
            {
                return m_conditionProperties;
            }
        }

        #endregion
    }
    #endregion

    #region Class ComplexInstruction
    /// <summary>
    /// This class implements the ComplexInstruction element of the 
    /// XML Builder file. This performs the complex F/W instruction
    /// generation when simple logic does not apply
    /// </summary>
    public class ComplexInstruction
    {

        /// <summary>
        /// Property name
        /// </summary>
        private string m_Propertyname = "";
        /// <summary>
        /// Assembly name
        /// </summary>
        private string m_Assemblyname = "";
        /// <summary>
        /// Class name
        /// </summary>
        private string m_Classname = "";

        /// <summary>
        /// Default Constructor for ComplexInstruction
        /// </summary>
        public ComplexInstruction()
        { }

        /// <summary>
        /// Constructor for ComplexInstruction
        /// </summary>
        /// <param name="Property">Property name</param>
        /// <param name="Assembly">Assembly name</param>
        /// <param name="Class">Class name</param>
        public ComplexInstruction(string Property, string Assembly, string Class)
        {
            m_Propertyname = Property;
            m_Classname = Class;
            m_Assemblyname = Assembly;
        }

        /// <summary>
        /// Constructor for ComplexInstruction
        /// </summary>
        /// <param name="reader">Xml reader</param>
        public ComplexInstruction(XmlReader reader)
        {
            try
            {
                bool DoWhile = true;
                while (DoWhile)
                {
                    string localName = reader.LocalName;
                    if (localName == "PropertyName")
                    {
                        m_Propertyname = reader.ReadElementString();
                    }
                    else if (localName == "ClassName")
                    {
                        m_Classname = reader.ReadElementString();
                    }
                    else if (localName == "AssemblyName")
                    {
                        // An empty or missing AssemblyName or ClassName makes the builders skip
                        // this entry.
                        m_Assemblyname = reader.ReadElementString();
                    }
                    else
                    {
                        // Read returns false at the end of the subtree, and that ends the loop.
                        DoWhile = reader.Read();
                    }
                }
            }
            catch (XmlException)
            {
            }
        }
        /// <summary>
        /// This property Gets or sets the Property name for ComplexInstruction
        /// </summary>
        public string Propertyname
        {
            get
            {
                return m_Propertyname;
            }
            set
            {
                m_Propertyname = value;
            }
        }

        /// <summary>
        /// This property Gets or sets the assembly name for ComplexInstruction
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
        /// This property Gets or sets the Class Name for ComplexInstruction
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
