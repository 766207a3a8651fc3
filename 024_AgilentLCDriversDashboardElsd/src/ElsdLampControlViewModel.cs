/*
 * Drives a multi-state lamp icon from ELSD status: once configured, it sets the icon state
 * immediately and recomputes it whenever the status object raises any property change.
 */
using System.Windows;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.Dashboard.PluginInterfaces;
using Agilent.LCDrivers.Dashboard.Elsd.Properties;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.NonLCDrivers.Elsd.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.Elsd
{
    /// <summary>
    /// This class controls the lamp on/off display.
    /// </summary>
    public class ElsdLampControlViewModel : MultipleStateIconViewModel
    {
        #region Overriden methods.

        protected override void OnSetConfiguration(IConfiguration config, IStatus status)
        {
            base.OnSetConfiguration(config, status);
            // Any property change, not only LightSource or ConnectionState, triggers a full
            // recompute; the sender is cast back to the status.
            status.PropertyChanged += ((s, e) => UpdateStatus((IStatus)s));
            // Sets the icon right away instead of waiting for the first change.
            UpdateStatus(status);
        }
		#endregion

        #region private methods.

       private void UpdateStatus(IStatus status)
       {
           ElsdStatus elsdStatus = (ElsdStatus)status;

           // Enable results only when connected and LightSource is true; every other combination
           // shows Disable.
           if (elsdStatus.ConnectionState == Agilent.NonLCDrivers.Elsd.BusinessObjects.DeviceConnectionStates.Connected)
           {
               if(elsdStatus.LightSource)
               {
                   MultipleStateIconState = MultipleStateIconStateEnum.Enable;
               }
               else
               {
                   MultipleStateIconState =  MultipleStateIconStateEnum.Disable;
               }
           }
		   else
		   {
				MultipleStateIconState = MultipleStateIconStateEnum.Disable;
		   }
       }
       #endregion

    }
}
