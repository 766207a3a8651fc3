// Stand-in for the link types of the core's link service: a Subject names what a link watches; cpvar names a variable of the command processor ("CP:name").
namespace Agilent.ChemStation.Util.BspProxyLib
{
    public partial class BspTypes
    {
        public partial class Subject
        {
            private string text = string.Empty;

            public void cpvar(string name)
            {
                text = "CP:" + name;
            }

            public override string ToString()
            {
                return text;
            }
        }
    }
}
