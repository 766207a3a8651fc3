using System;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
    /// <summary>
    /// Helper class to parse and provide actuals data from FW
    /// </summary>
    public class ActualsData
    {
        private string m_strFirmwareCmd;
        private string m_strCmd;
        private string m_strArg1;
        private string m_strArg2;
        private string m_strArg3;
        private string m_strArg4;
        private string m_strArg5;
        private string m_strArg6;
        private string m_strArg7;
        private string m_strArg8;
        private string[] m_Args;

        /// <summary>
        /// Instruction of the actual
        /// </summary>
        public string Cmd
        {
            get { return m_strCmd; }
            set { m_strCmd = value; }
        }

        /// <summary>
        /// Argument 1 of the actual
        /// </summary>
        public string Arg1
        {
            get { return m_strArg1; }
            set { m_strArg1 = value; }
        }

        /// <summary>
        /// Argument 2 of the actual
        /// </summary>
        public string Arg2
        {
            get { return m_strArg2; }
            set { m_strArg2 = value; }
        }

        /// <summary>
        /// Argument 3 of the actual
        /// </summary>
        public string Arg3
        {
            get { return m_strArg3; }
            set { m_strArg3 = value; }
        }

        /// <summary>
        /// Argument 4 of the actual
        /// </summary>
        public string Arg4
        {
            get { return m_strArg4; }
            set { m_strArg4 = value; }
        }

        /// <summary>
        /// Argument 5 of the actual
        /// </summary>
        public string Arg5
        {
            get { return m_strArg5; }
            set { m_strArg5 = value; }
        }

        /// <summary>
        /// Argument 6 of the actual
        /// </summary>
        public string Arg6
        {
            get { return m_strArg6; }
            set { m_strArg6 = value; }
        }

        /// <summary>
        /// Argument 7 of the actual
        /// </summary>
        public string Arg7
        {
            get { return m_strArg7; }
            set { m_strArg7 = value; }
        }

        /// <summary>
        /// Argument 8 of the actual
        /// </summary>
        public string Arg8
        {
            get { return m_strArg8; }
            set { m_strArg8 = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ActualsData()
        {
            // Every field starts as an empty string rather than null, so Cmd and Arg1..Arg8 can be
            // read without null checks. Args stays null until a parse succeeds.
            m_strFirmwareCmd = "";
            m_strCmd = "";
            m_strArg1 = "";
            m_strArg2 = "";
            m_strArg3 = "";
            m_strArg4 = "";
            m_strArg5 = "";
            m_strArg6 = "";
            m_strArg7 = "";
            m_strArg8 = "";
        }

        /// <summary>
        /// Contructor
        /// </summary>
        /// <param name="strFirmware">Actuals Data from FW</param>
        public ActualsData(string strFirmware)
        {
            // Same empty defaults as the parameterless constructor. The raw reply is kept before
            // parsing, and ParseString's result is not checked here.
            m_strCmd = "";
            m_strArg1 = "";
            m_strArg2 = "";
            m_strArg3 = "";
            m_strArg4 = "";
            m_strArg5 = "";
            m_strArg6 = "";
            m_strArg7 = "";
            m_strArg8 = "";
            m_strFirmwareCmd = strFirmware;
            ParseString(strFirmware);
            
        }

        /// <summary>
        /// Argument array containing all Arguments as sent by FW
        /// </summary>
        public string[] Args
        {
            get { return m_Args; }
            set { m_Args = value; }
        }

        /// <summary>
        /// Splits a reply of the form "CMD a,b,c" into Cmd and Args. For example, "CMD 1,2,3" gives
        /// Cmd "CMD" and Args {"1","2","3"}. Arg1..Arg8 are not filled by this parse. An empty
        /// string returns true and leaves every field unchanged.
        /// </summary>
        private bool ParseString(string strFirmware)
        {
            bool blnRet = true;
            try
            {
                if (strFirmware != "")
                {
                    string[] results;
                    char[] delimiter = { ' ' };
                    char[] delimiter_1 = { ',' };
                    // Trimming first keeps leading or trailing blanks from adding extra tokens to
                    // the split.
                    strFirmware = strFirmware.Trim();
                    results = strFirmware.Split(delimiter);
                    // Exactly one space must separate the command from its arguments. "CMD" alone,
                    // "CMD 1, 2" and "CMD  1" (two spaces makes an empty token) all return false
                    // and leave Cmd and Args unset.
                    if (results.GetLength(0) == 2)
                    {
                        m_strCmd = results[0];
                        // A single argument without commas gives a one-element array. "CMD 5,"
                        // gives {"5",""}.
                        m_Args = results[1].Split(delimiter_1);
                    }
                    else
                    {
                        blnRet = false;
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return blnRet;
        }
    }
}
