/*
 * Single-method contract for running a repository synchronization with no arguments and no result.
 */
namespace Agilent.ClientServices
{
    public interface IRepositorySync
    {
        void Synchronize();
    }
}
