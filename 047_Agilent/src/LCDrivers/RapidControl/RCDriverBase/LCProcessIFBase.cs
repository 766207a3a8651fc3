/*
 * Adds device-group runtime reporting to the generic process base for LC drivers. Runtimes are in
 * seconds, derived from the method's stop time in minutes times 60 when the stop-time mode is set.
 * If no stop time is set, SetDeviceRuntime keeps the caller's value for SpecifiedRuntime.
 * GetDeviceRuntime and SetDeviceRuntime hold DataLock; SpecifiedRuntime takes no lock itself.
 */
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.RapidControl.ProcessInterfaces;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    public abstract class LCProcessIFBase<TConfigBO, TMethodBO>
        : ProcessIFBase<TConfigBO, TMethodBO>,
        IRCProcessDeviceGroupRuntime
        where TConfigBO : class, IGenericLCConfigBO
        where TMethodBO : class, IGenericLCMethodBO
    {
        #region Protected Methods/Properties

        /// <summary>
        /// Zero means not set. In that case the getter falls back to the method: a stop time of 2.5
        /// min gives 150 s, and no set stop time gives 0. An explicit SetDeviceRuntime(0) also
        /// lands here.
        /// </summary>
        protected double SpecifiedRuntime
        {
            get
            {
                // Runtime has not been explicitly set, so use the method's runtime...
                if (m_specifiedRuntime == 0)
                {
                    if (MethodBO.Method.StopTime != null &&
                        MethodBO.Method.StopTime.StopTimeMode == StopTimeModeEnum.StopTime_Set)
                    {
                        return MethodBO.Method.StopTime.StopTimeValue * 60.0; // convert from Min. to Sec.
                    }

                    return 0.0;
                }

                return m_specifiedRuntime;
            }
        }
        #endregion Protected Methods/Properties

        #region IRCProcessDeviceGroupRuntime

        /// <summary>
        /// Always reports the method's stop time, never the value stored by SetDeviceRuntime. A
        /// missing StopTime object reports 0, as in SpecifiedRuntime.
        /// </summary>
        void IRCProcessDeviceGroupRuntime.GetDeviceRuntime(out double deviceRuntime,
            out string manufacturerDeviceGroupID)
        {
            // The group ID is a fixed string for every device using this base.
            manufacturerDeviceGroupID = "AgilentLC";

            using (new LockedReadAccess(DataLock))
            {
                if (MethodBO.Method.StopTime != null &&
                    MethodBO.Method.StopTime.StopTimeMode == StopTimeModeEnum.StopTime_Set)
                    deviceRuntime = MethodBO.Method.StopTime.StopTimeValue * 60.0; // convert from Min. to Sec.
                else
                    deviceRuntime = 0;
            }
        }

        void IRCProcessDeviceGroupRuntime.SetDeviceRuntime(double deviceRuntime)
        {
            using (new LockedWriteAccess(DataLock))
            {
                // When the method has a set stop time, the caller's value is ignored and the stop
                // time is stored instead. For example, a 10 min stop time stores 600 even if 900
                // was passed.
                if (MethodBO.Method.StopTime != null &&
                    MethodBO.Method.StopTime.StopTimeMode == StopTimeModeEnum.StopTime_Set)
                    m_specifiedRuntime = MethodBO.Method.StopTime.StopTimeValue * 60.0; // convert from Min. to Sec.
                else
                    m_specifiedRuntime = deviceRuntime;
            }
        }
        #endregion //IRCProcessDeviceGroupRuntime

        /// <summary>
        /// Zero is the not-set marker that SpecifiedRuntime tests for.
        /// </summary>
        private double m_specifiedRuntime = 0;
    }
}
