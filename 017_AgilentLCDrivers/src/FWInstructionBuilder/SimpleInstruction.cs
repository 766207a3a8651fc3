using System;
using System.Xml;
using System.Collections.Generic;
using System.Globalization;

namespace Agilent.LCDrivers.FWInstructionBuilder
{
    #region SimpleInstruction class
    /// <summary>
    /// This class stores all Simple Instructions 
    /// </summary>
    public class SimpleInstruction
    {
        /// <summary>
        /// Null unless set; a null or empty format selects the comma-separated output in
        /// M2FProcessSimpleInstruction.
        /// </summary>
        private string m_ParameterFormat; 
        private string m_Instruction = "";
        private List<string> m_Parameters = new List<string>();
        private List<string> m_conditionProperties = new List<string>();

        /// <summary>
        /// Empty constructor.
        /// </summary>
        public SimpleInstruction()
        {
        }

        /// <summary>
        /// Constructor The SimpleInstruction class
        /// </summary>
        /// <param name="Instruction">The name of this simple instruction. This must be a firmware commmand (e.g. SetPump2Flow)</param>
        /// <param name="ParameterFormat">optional firmware command format for non comma separated parameters</param>
        /// <param name="Parameters">firmware parameters to be passed with the firmware command. These are strings in a List.</param>
        public SimpleInstruction(string Instruction, string ParameterFormat, List<string> Parameters)
        {
            m_Instruction = Instruction;
            m_Parameters = Parameters;
            m_ParameterFormat = ParameterFormat;
        }

        #region constructor Overload
        /// <summary>
        /// Constructor overload with XmlReader as inputDocument
        /// </summary>
        /// <param name="reader">the XmlReader containing the information about this Simple Instruction</param>
        public SimpleInstruction(XmlReader reader)
        {
            try
            {
                bool found = true;
                while (found == true)
                {
                    String name = reader.LocalName;
                    if (name == "Instruction")
                    {
                        // The name is upper-cased so that it matches the upper-cased command names
                        // built in FirmwareToMethod.
                        m_Instruction = reader.ReadElementString().ToUpper(CultureInfo.InvariantCulture);
                    }
                    else if (name == "ParameterFormat")
                    {
                        m_ParameterFormat = reader.ReadElementString();
                    }
                    else if (name == "Parameter")
                    {
                        // Parameter order matters: the n-th Parameter maps to the n-th firmware
                        // field and to {n} in ParameterFormat.
                        string parameter = reader.ReadElementString();
                        m_Parameters.Add(parameter);
                    }
                    else if (name == "Condition")
                    {
                        String condition = reader.ReadElementString();
                        // Empty conditions are dropped, so an empty Condition element does not
                        // turn into a property lookup.
                        if (condition != null && condition != string.Empty && condition != "")
                        {
                            m_conditionProperties.Add(condition);
                        }
                    }
                    else
                    {
                        // ReadElementString already moves past the element, so Read runs only for
                        // nodes that are not handled; it returns false at the end of the subtree.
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
        /// Get or sets the firmware command.
        /// </summary>
        public string Instruction
        {
            get { return m_Instruction; }
            set { m_Instruction = value; }
        }

        /// <summary>
        /// Get or sets the parameters
        /// </summary>
        public List<string> Parameters
        {
            get { return m_Parameters; }
            set { m_Parameters = value; }
        }

        /// <summary>
        /// Get or sets the parameter format
        /// </summary>
        public string ParameterFormat
        {
            get { return m_ParameterFormat; }
            set { m_ParameterFormat = value; }
        }

        /// <summary>
        /// Gets the configuration conditional properties associated to command. Only if all
        /// of the specified firmware capabilities are available, this firmware command is processed.
        /// Inverse capabilities (ommitting existing firmwares) can be specified using '!'-prefix, 
        /// e.g. !DriverBaseBO.Features.MeasuresIntegratedFlow.
        /// e.g. &lt;Condition&gt;DriverBaseBO.Features.MeasuresIntegratedFlow&lt;/Condition&gt;
        /// </summary>
        public List<string> ConditionProperties
        {
            get { return m_conditionProperties; }
        }
        #endregion
    }
    #endregion
}
