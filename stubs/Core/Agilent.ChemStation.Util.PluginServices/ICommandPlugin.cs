// Stand-in for the interface of a core plug-in: the plug-in manager calls Install when it loads the plug-in and Remove when the core ends.
namespace Agilent.ChemStation.Util.PluginServices
{
    public interface ICommandPlugin
    {
        void Install();

        void Remove();
    }
}
