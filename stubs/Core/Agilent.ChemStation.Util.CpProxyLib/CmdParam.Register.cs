// Stand-in for a parameter of a command registered with the core's command processor (continued): the register a register-object parameter names.
namespace Agilent.ChemStation.Util.CpProxyLib
{
    public abstract partial class CmdParam
    {
        /// <summary>For a register-object parameter the register's name; its Value is then the object number (0: none given).</summary>
        public string Reg { get; set; }
    }
}
