using System;
using System.Threading;
using System.Windows.Forms;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.AutomationPlugin
{
    /// <summary>
    /// The plug-in's window on the core's command processor: reads and sets its variables and runs
    /// its functions and macros. A macro that is not waited for runs on a thread of its own.
    /// </summary>
    internal sealed class CPHandler : Control
    {
        private readonly CpProxy m_Cp = HpCore.getInstance().MainCpProxy();

        /// <summary>
        /// The handle of the command processor the calls go to.
        /// </summary>
        internal IntPtr hCP
        {
            get { return m_Cp.hCp; }
        }

        internal bool GetCPStrVariable( string varname, out string value )
        {
            value = "";
            return m_Cp.GetVarString( varname, ref value );
        }

        internal bool SetCPStrVariable( string varname, string value )
        {
            return m_Cp.SetVarString( varname, value );
        }

        internal bool GetCPNumVariable( string varname, out double value )
        {
            value = 0;
            return m_Cp.GetVarNumber( varname, ref value );
        }

        internal bool SetCPNumVariable( string varname, double value )
        {
            return m_Cp.SetVarNumber( varname, value );
        }

        internal double ExecCPNumFunction( string command, bool bNewThread )
        {
            return m_Cp.ExecuteNumFunction( command );
        }

        internal string ExecCPStrFunction( string command, bool bNewThread )
        {
            return m_Cp.ExecuteStrFunction( command );
        }

        internal void ExecCPMacro( string command, bool bWait, bool bNewThread )
        {
            if( bWait )
                m_Cp.Execute( command );
            else
                ThreadPool.QueueUserWorkItem( state => m_Cp.Execute( command ) );
        }
    }
}
