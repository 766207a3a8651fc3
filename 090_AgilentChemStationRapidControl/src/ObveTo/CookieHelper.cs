namespace Agilent.ChemStation.RapidControl.ObveTo
{
  /// <summary>
  /// The cookie class will return a new cookie (positive number)
  /// based upon the DataLocker dictionary.
  /// </summary>
  internal static class CookieHelper
  {
    /// <summary>
    /// The counter carries on from the last cookie handed out, so released cookies are not reused
    /// straight away.
    /// </summary>
    private static int cookie = 1;

    public static int GetCookie(DataLocker dataLocker)
    {
      // Skips cookies that are held and wraps back to 1 on overflow. This loops forever if every
      // positive number is held.
      while (dataLocker.IsLocked(cookie) || cookie <= 0)
      {
        cookie++;
        
        if (cookie <= 0)
          cookie = 1;
      }

      // The counter is not advanced here. The same value comes back until the caller locks it.
      return cookie;
    }
  }
}
