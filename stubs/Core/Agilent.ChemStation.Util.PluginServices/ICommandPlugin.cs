// Stand-in for the interface of a core plug-in that adds commands: the plug-in manager calls Install once it has created it.
namespace Agilent.ChemStation.Util.PluginServices
{
    public interface ICommandPlugin
    {
        void Install();

        void Remove();
    }
}
