/*
 * Command that carries a settable path to its payload.
 */
namespace Agilent.ClientServices
{
    public interface IPayloadCommand
    {
        string PayloadPath { get; set; }
    }
}
