/*
 * A device-settings part holding an on/off switch paired with a DateTime value.
 */
using Agilent.DriverBase.DriverBaseBO;
using System;

namespace Agilent.LCDrivers.LCBaseBO 
{ 
public interface IAutomaticTurnOn : IDeviceSettingsPart 
{ 

#region properties 
bool TurnOn { get; set; }



DateTime DateTime { get; set; } 

#endregion properties 


} 
} 
