namespace Agilent.DriverBase.DriverBaseBO
{
  /// <summary>
  ///  A trivial implementation of the IDriverStorageService that stores
  ///  data in memory as long as the driver is not restarted.
  /// </summary>
  public class TransientDriverStorageService : IDriverStorageService
  {
    void IDriverStorageService.Request(
      string id,
      DriverDataMode mode,
      DriverDataScope scope,
      out int cookie,
      out string data)
    {
      // Every request gets a new cookie, starting at 1. Cookies are never checked by Store or
      // Unlock.
      cookie = m_nextCookie;
      m_nextCookie++;
      // An unknown id gives null data.
      data = null;

      if (m_data.ContainsKey(id))
      {
        data = m_data[id];
      }
    }

    void IDriverStorageService.Store(
      string id,
      string data,
      int cookie,
      DriverDataMode mode,
      DriverDataScope scope)
    {
      // Storing the same id again overwrites the earlier data, whatever the mode or scope.
      m_data[id] = data;
    }

    void IDriverStorageService.Unlock(
      string id,
      int cookie,
      DriverDataMode mode,
      DriverDataScope scope)
    {
    }

    private int m_nextCookie = 1;
    private readonly System.Collections.Generic.Dictionary<string, string> m_data =
      new System.Collections.Generic.Dictionary<string, string>();
  }

}
