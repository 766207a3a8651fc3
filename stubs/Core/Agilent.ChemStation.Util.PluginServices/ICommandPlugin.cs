<<<<<<< HEAD
// Stand-in for the interface of a core plug-in that adds commands: the plug-in manager calls Install once it has created it.
=======
// Stand-in for the contract of a core plug-in: Install registers its commands, Remove takes it away.
>>>>>>> h1-main
namespace Agilent.ChemStation.Util.PluginServices
{
    public interface ICommandPlugin
    {
        void Install();

        void Remove();
    }
}
