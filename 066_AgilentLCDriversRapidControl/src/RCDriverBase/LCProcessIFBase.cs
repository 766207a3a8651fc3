using Agilent.LCDrivers.LCBaseBO;
using Agilent.RapidControl.ProcessInterfaces;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
  /// <summary>
  /// Provides an abstract base implementation of the process interface for LC device drivers.
  /// </summary>
  public abstract class LCProcessIFBase<TConfigBO, TMethodBO> :
    ProcessIFBase<TConfigBO, TMethodBO>, IRCProcessDeviceGroupRuntime
    where TConfigBO : class, IGenericLCConfigBO
    where TMethodBO : class, IGenericLCMethodBO
  {
    /// <summary>
    /// A double value containing the runtime specified by the user. A value of zero indicates that
    /// the runtime is being managed by the device driver. 
    /// </summary>
    double m_specifiedRuntime;

    /// <summary>
    /// Gets the runtime (in seconds) specified by the user. If the runtime is 0 then the value
    /// in the method object is returned. 
    /// </summary>
    protected double SpecifiedRuntime
    {
      // Returns seconds; the method stop time is in minutes, so 2.5 minutes gives 150.
      get
      {
        if (m_specifiedRuntime == 0.0)
        {
          // Only the all-modules stop mode reports a runtime; any other mode, or no stop time,
          // gives 0.
          if (MethodBO.Method.StopTime != null && 
              MethodBO.Method.StopTime.StopTimeMode == StopTimeModeEnum.StopTime_Set)
          {
            return MethodBO.Method.StopTime.StopTimeValue * 60;
          }
          else
          {
            return 0.0;
          }
        }
        else
        {
          return m_specifiedRuntime;
        }
      }
    }

    /// <summary>
    /// As in SpecifiedRuntime, a missing stop time reports 0.
    /// </summary>
    void IRCProcessDeviceGroupRuntime.GetDeviceRuntime(out double deviceRuntime, out string manufacturerDeviceGroupID)
    {
      // Every LC driver reports the same group ID, so the host treats them as one device group.
      manufacturerDeviceGroupID = "AgilentLC";
      using (new LockedReadAccess(DataLock))
      {
        if (MethodBO.Method.StopTime != null &&
            MethodBO.Method.StopTime.StopTimeMode == StopTimeModeEnum.StopTime_Set)
        {
          deviceRuntime = MethodBO.Method.StopTime.StopTimeValue * 60;
        }
        else
        {
          deviceRuntime = 0.0;
        }
      }
    }

    void IRCProcessDeviceGroupRuntime.SetDeviceRuntime(double deviceRuntime)
    {
      using (new LockedWriteAccess(DataLock))
      {
        // In all-modules stop mode the method's stop time wins and the value passed in is ignored.
        if (MethodBO.Method.StopTime != null &&
            MethodBO.Method.StopTime.StopTimeMode == StopTimeModeEnum.StopTime_Set)
        {
          m_specifiedRuntime = MethodBO.Method.StopTime.StopTimeValue * 60;
        }
        else
        {
          // A zero value hands the runtime back to the method stop time through SpecifiedRuntime.
          m_specifiedRuntime = deviceRuntime;
        }
      }
    }
  }
}
