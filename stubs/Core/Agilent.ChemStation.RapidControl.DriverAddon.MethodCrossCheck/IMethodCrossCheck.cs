// Stand-in for the host's contract of a driver add-on that compares loaded methods with the instrument.
namespace Agilent.ChemStation.RapidControl.DriverAddon.MethodCrossCheck
{
    public interface IMethodCrossCheck
    {
        void ExecuteMethodCrossCheck(ELoadReason reason, string methodName, IMethodCrossCheckArgs[] methodCrossCheckArgs);
    }
}
