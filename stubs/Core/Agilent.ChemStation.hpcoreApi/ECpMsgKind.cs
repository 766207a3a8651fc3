// Stand-in for the kinds of lines the core's command processor writes.
namespace Agilent.ChemStation.hpcoreApi
{
    public enum ECpMsgKind
    {
        ECPMSG_CMD,
        ECPMSG_INFO,
        ECPMSG_WARN,
        ECPMSG_ERROR
    }
}
