// Stand-in for a register of the core (continued): its link subject.
using Agilent.ChemStation.Util.BspProxyLib;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Reg
    {
        public BspTypes.Subject BspSubject
        {
            get { return BspTypes.Subject.FromText("REG:" + Name); }
        }
    }
}
