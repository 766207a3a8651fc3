/*
 * Copies the EMF description and state from an LC status into this view model, translating the LC
 * state enum into the dashboard enum, and reports whether either value changed.
 */
using System;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Dashboard.LCDriversModulesUtil
{
    class EMFInformation : EMFControlViewModel
    {
        #region Override Methods
        public override bool UpdateEMF(IStatus status)
        {
            // The direct cast requires status to be an ILCStatus; any other IStatus throws
            // InvalidCastException.
            LCBaseBO.IEMFStatus emfStatus = ((LCBaseBO.ILCStatus)status).EMFStatus;

            bool returnVal;
            returnVal = false;

            if (emfStatus.EMFStateDescription != this.EMFDescription)
            {
                EMFDescription = emfStatus.EMFStateDescription;
                returnVal = true;
            }

            // An unmapped state throws from MapState here, after EMFDescription may already have
            // been updated.
            if (MapState(emfStatus.EMFState) != EMFState)
            {
                EMFState = MapState(emfStatus.EMFState);
                returnVal = true;
            }

            // True if either value changed: for example, the same description with the state going
            // from Off to On gives true.
            return returnVal;
        }
        #endregion

        #region Private methods
        private static ModulesUtilInterface.EMFStateEnum MapState(LCBaseBO.EMFStateEnum emfStateEnum)
        {
            switch (emfStateEnum)
            {
                case LCBaseBO.EMFStateEnum.On:
                    return ModulesUtilInterface.EMFStateEnum.On;
                case LCBaseBO.EMFStateEnum.Off:
                    return ModulesUtilInterface.EMFStateEnum.Off;
                case LCBaseBO.EMFStateEnum.Low:
                    return ModulesUtilInterface.EMFStateEnum.Low;
                default:
                    throw new ArgumentOutOfRangeException(string.Format("unknown enum {0}", emfStateEnum));
            }
        }

        #endregion
    }
}
