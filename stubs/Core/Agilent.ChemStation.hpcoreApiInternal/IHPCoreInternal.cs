// Stand-in for the internal interface of the native core: the events of its start and of its command processor.
namespace Agilent.ChemStation.hpcoreApiInternal
{
    public interface IHPCoreInternal
    {
        event Agilent.ChemStation.hpcoreApi.CoreEventHandler CoreReadyEvent;

        event Agilent.ChemStation.hpcoreApi.CoreEventHandler CoreQuitEvent;

        event Agilent.ChemStation.hpcoreApi.CoreEventHandler CpMsgLineOutputEvent;
    }
}
