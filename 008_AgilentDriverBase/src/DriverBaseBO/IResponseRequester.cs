namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Receives the response to a request it sent.
    /// </summary>
    public interface IResponseRequester
    {
        void SetResponse(IResponse response);
    }
}
