/*
 * Converts timetable entries of a method into text instructions that start with "AT:", and parses
 * such instructions back into entries. It covers cassette temperature, current, current
 * lower-limit alarm, power, voltage, pressure and inlet/outlet vial entries, and hands every other
 * entry kind to the base class. GetInstruction returns one string per entry and joins several
 * commands with semicolons. GetTimeTableEntry takes one key with its "time,value" parameter
 * strings, starts from the base result and appends entries created through the default timetable.
 * External pressure needs a lifter command as well: writing emits it next to the pressure command,
 * and reading finds it in the full command collection by an equal time value.
 */
using System;
using System.Collections.Generic;
using Agilent.LCDrivers.CE.BusinessObjects;
using Agilent.LCDrivers.Common.ModuleAccess;

using System.Collections.Specialized;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.Shared.CustomEnterpriseLogging;
using System.Globalization;

namespace Agilent.LCDrivers.CE.ModuleAccess
{
  /// <summary>
  /// Extends the CE timetable base for CEMethod. Both overrides handle only the entry types and
  /// keys listed here and leave everything else to the base implementation.
  /// </summary>
  public class TimeTableInstructions : CETimeTableInstructionsBase<CEMethod>
  {
      /// <summary>
      /// Used to build the vial commands and to test whether a key is a timed instruction. The
      /// other branches write "AT:" literally, so changing this constant alone does not change
      /// them.
      /// </summary>
      private const string InstructionPrefix = "AT:";

      /// <summary>
      /// Tests the entry's runtime type in order and formats the first match. Times and values use
      /// invariant culture so the decimal separator is always a dot, because the parser splits on
      /// commas. For example, a current entry at time 1.5 with value 20 gives "AT:CURR 1.50,20.00".
      /// </summary>
      public override string GetInstruction(TimeTableEntryBaseType timeTableEntry)
      {
          // Stays empty only when a pressure entry has a mode that none of the five pressure cases
          // handles.
          string timetableInstruction = "";

          if (timeTableEntry is ChangeCassetteTemperatureType)
          {
              ChangeCassetteTemperatureType cassetteTemperatureTimetableEntry = timeTableEntry as ChangeCassetteTemperatureType;
              // Off writes only the control command with flag 0. On writes flag 1 and then the
              // temperature at the same time, e.g. time 2 and 25 degrees give
              // "AT:CASSETTETEMPERATURECONTROL 2.00,1;AT:CASSETTETEMPERATURE 2.00,25.00".
              if (cassetteTemperatureTimetableEntry.CassetteTemperature.CassetteTemperatureMode == CassetteTemperatureModeEnum.Off)
              {
                  timetableInstruction = "AT:CASSETTETEMPERATURECONTROL " + cassetteTemperatureTimetableEntry.Time.ToString("f2", CultureInfo.InvariantCulture) + "," + 0.ToString(CultureInfo.InvariantCulture);
              }
              else
              {
                  timetableInstruction = "AT:CASSETTETEMPERATURECONTROL " + cassetteTemperatureTimetableEntry.Time.ToString("f2", CultureInfo.InvariantCulture) + "," + 1.ToString(CultureInfo.InvariantCulture);
                  // The semicolon separates two commands inside the single returned string.
                  timetableInstruction += ";";
                  timetableInstruction += "AT:CASSETTETEMPERATURE " + cassetteTemperatureTimetableEntry.Time.ToString("f2", CultureInfo.InvariantCulture) + ",";
                  timetableInstruction += cassetteTemperatureTimetableEntry.CassetteTemperature.TemperatureValue.ToString("f2", CultureInfo.InvariantCulture);
              }
          }
          else if (timeTableEntry is ChangeCurrentType)
          {
              ChangeCurrentType currentTimetableEntry = timeTableEntry as ChangeCurrentType;
              // Current is written with two decimals, so 12.345 becomes "12.35" and does not read
              // back exactly.
              timetableInstruction = "AT:CURR " + currentTimetableEntry.Time.ToString("f2", CultureInfo.InvariantCulture) + "," +
                    currentTimetableEntry.Current.CurrentValue.ToString("f2", CultureInfo.InvariantCulture);
          }
          else if (timeTableEntry is ChangeCurrentLowerLimitAlarmType)
          {
              ChangeCurrentLowerLimitAlarmType currentLowerAlarmLimitTimetableEntry = timeTableEntry as ChangeCurrentLowerLimitAlarmType;
              // Same on/off pattern as cassette temperature: the LCURON flag comes first, and only
              // when the alarm is on does the LCUR limit follow at the same time.
              if (currentLowerAlarmLimitTimetableEntry.CurrentLowerLimitAlarm.CurrentLowerLimitAlarmMode == CurrentLowerLimitAlarmModeEnum.Off)
              {
                  timetableInstruction = "AT:LCURON " + currentLowerAlarmLimitTimetableEntry.Time.ToString("f2", CultureInfo.InvariantCulture) + "," + 0.ToString(CultureInfo.InvariantCulture);
              }
              else
              {
                  timetableInstruction = "AT:LCURON " + currentLowerAlarmLimitTimetableEntry.Time.ToString("f2", CultureInfo.InvariantCulture) + "," + 1.ToString(CultureInfo.InvariantCulture);
                  timetableInstruction += ";";
                  timetableInstruction += "AT:LCUR " + currentLowerAlarmLimitTimetableEntry.Time.ToString("f2", CultureInfo.InvariantCulture) + ",";
                  timetableInstruction += currentLowerAlarmLimitTimetableEntry.CurrentLowerLimitAlarm.CurrentLowerLimitValue.ToString("f2", CultureInfo.InvariantCulture);
              }
          }
          else if (timeTableEntry is ChangePowerType)
          {
              ChangePowerType powerTimetableEntry = timeTableEntry as ChangePowerType;
              // Power is written with three decimals, unlike current and temperature, which use
              // two.
              timetableInstruction = "AT:EPWR " + powerTimetableEntry.Time.ToString("f2", CultureInfo.InvariantCulture) + "," +
                    powerTimetableEntry.Power.PowerValue.ToString("f3", CultureInfo.InvariantCulture);
          }
          else if (timeTableEntry is ChangeVoltageType)
          {
              ChangeVoltageType voltageTimetableEntry = timeTableEntry as ChangeVoltageType;
              // Voltage also uses three decimals.
              timetableInstruction = "AT:VOLT " + voltageTimetableEntry.Time.ToString("f2", CultureInfo.InvariantCulture) + "," +
                  voltageTimetableEntry.Voltage.VoltageValue.ToString("f3", CultureInfo.InvariantCulture);
          }
          else if (timeTableEntry is ChangePressureType)
          {
              ChangePressureType pressureTimetableEntry = timeTableEntry as ChangePressureType;
              // Each mode maps to a different command set. The parser rebuilds the mode from the
              // written values, so the values chosen here must stay distinct from one another.
              switch (pressureTimetableEntry.Pressure.PressureMode)
              {
                  case PressureModeEnum.Off:
                      // Writes zero to both pressure commands. On reading, CPRS 0 yields an Off
                      // entry and HPRS_PRESSURE 0 is skipped, so exactly one Off entry comes back.
                      timetableInstruction = "AT:CPRS " + pressureTimetableEntry.Time.ToString("f2", CultureInfo.InvariantCulture) + "," +(0).ToString("f2",CultureInfo.InvariantCulture);
                      timetableInstruction += ";AT:HPRS_PRESSURE " + pressureTimetableEntry.Time.ToString("f2", CultureInfo.InvariantCulture) + "," + (0).ToString("f2", CultureInfo.InvariantCulture);
                      break;
                  case PressureModeEnum.Programmed:
                      // Only CPRS carries the programmed value. On reading, a value that rounds to
                      // 0, or that equals 950, comes back as Off or Flush instead of Programmed.
                      timetableInstruction = "AT:CPRS " + pressureTimetableEntry.Time.ToString("f2", CultureInfo.InvariantCulture) + "," +
                      pressureTimetableEntry.Pressure.PressureValue.ToString("f2",CultureInfo.InvariantCulture);
                      break;

                  case PressureModeEnum.MaximumForward:
                      // The external value is scaled by 1000 here and divided by 1000 when read,
                      // so 0.05 is written as "50.00". The lifter command that follows uses the
                      // same time so the parser can pair the two.
                      timetableInstruction = "AT:HPRS_PRESSURE " + pressureTimetableEntry.Time.ToString("f2", CultureInfo.InvariantCulture) + "," +
                      (pressureTimetableEntry.Pressure.PressureValueExternal*1000).ToString("f2", CultureInfo.InvariantCulture);
                      // GetLifterNumber throws for any external mode other than its three mapped
                      // ones, which aborts the whole instruction.
                      timetableInstruction += ";AT:" + string.Format(CultureInfo.InvariantCulture, "HPRS_LIFTER {0:f2},{1}", 
                          pressureTimetableEntry.Time, GetLifterNumber(pressureTimetableEntry.Pressure.ExternalPressureMode));
                      break;

                  case PressureModeEnum.MaximumReverse:
                      // Reverse is marked by writing -1 with no decimals. The parser treats any
                      // value that rounds to -1 as MaximumReverse.
                      timetableInstruction = "AT:HPRS_PRESSURE " + pressureTimetableEntry.Time.ToString("f2", CultureInfo.InvariantCulture) + "," +
                      (-1).ToString(CultureInfo.InvariantCulture);
                      // Reverse also writes a lifter command, and the parser reads it back through
                      // the same time lookup as forward.
                      timetableInstruction += ";AT:" + string.Format(CultureInfo.InvariantCulture, "HPRS_LIFTER {0:f2},{1}", 
                          pressureTimetableEntry.Time, GetLifterNumber(pressureTimetableEntry.Pressure.ExternalPressureMode));
                      break;
                  case PressureModeEnum.Flush:
                      // Flush is encoded as CPRS 950.00. The CPRS parser compares for exactly 950
                      // to recognise it.
                      timetableInstruction = "AT:CPRS " + pressureTimetableEntry.Time.ToString("f2", CultureInfo.InvariantCulture) + "," + (950).ToString("f2", CultureInfo.InvariantCulture);
                      break;

              }
          }
          else if (timeTableEntry is ChangeInletVialType)
          {
              ChangeInletVialType inletVialTimetableEntry = timeTableEntry as ChangeInletVialType;
              // The format puts a space after the comma. Parsing still works because
              // Convert.ToInt32 accepts surrounding whitespace in the vial number.
              timetableInstruction = InstructionPrefix + string.Format(CultureInfo.InvariantCulture, "DINL {0:f2}, {1}", inletVialTimetableEntry.Time, inletVialTimetableEntry.InletVial.Vialnumber);
          }
          else if (timeTableEntry is ChangeOutletVialType)
          {
              ChangeOutletVialType outletVialTimetableEntry = timeTableEntry as ChangeOutletVialType;
              // Same layout as the inlet vial, under the DOUT command.
              timetableInstruction = InstructionPrefix + string.Format(CultureInfo.InvariantCulture, "DOUT {0:f2}, {1}", outletVialTimetableEntry.Time, outletVialTimetableEntry.OutletVial.Vialnumber);
          }
          else
          {
              // Any entry type not matched above is formatted by the base class.
              timetableInstruction = base.GetInstruction(timeTableEntry);
          }
          return timetableInstruction;
      }


      /// <summary>
      /// Runs the base parser first, so its entries come before the ones added here. The key must
      /// contain "AT:" and then equal one of the listed keys exactly; any other key adds nothing.
      /// Each parameter must split into exactly two comma-separated parts, and any other shape is
      /// skipped without error. Numbers are parsed with invariant culture, and text that is not
      /// numeric raises FormatException.
      /// </summary>
      public override List<TimeTableEntryBaseType> GetTimeTableEntry(string Key, string[] Params, MethodBaseTypeTimetable defaultTimetable, NameValueCollection FWCmds)
      {
          List<TimeTableEntryBaseType> timetableEntries = base.GetTimeTableEntry(Key, Params, defaultTimetable, FWCmds);
          // IndexOf finds the prefix anywhere in the key, but only the exact case labels below
          // produce entries.
          int instructionIndex = Key.IndexOf(InstructionPrefix);
          if (instructionIndex >= 0)
          {
              switch (Key)
              {
                  case "AT:CASSETTETEMPERATURE":
                      // Every temperature value yields an On entry on its own, so the On state
                      // does not depend on the control command also being present.
                      foreach (string param in Params)
                      {
                          string[] parameterValueTime = param.Split(',');
                          if (parameterValueTime.Length == 2)
                          {
                              ChangeCassetteTemperatureType changeCassetteTemperature = (ChangeCassetteTemperatureType)defaultTimetable.CreateInstruction(typeof(ChangeCassetteTemperatureType));
                              changeCassetteTemperature.Time = Convert.ToDouble(parameterValueTime[0], CultureInfo.InvariantCulture);
                              double temperatureValue = Convert.ToDouble(parameterValueTime[1],CultureInfo.InvariantCulture);
                              changeCassetteTemperature.CassetteTemperature.CassetteTemperatureMode = CassetteTemperatureModeEnum.On;
                              changeCassetteTemperature.CassetteTemperature.TemperatureValue = temperatureValue;
                              timetableEntries.Add(changeCassetteTemperature);
                          }
                      }
                      break;

                  case "AT:CASSETTETEMPERATURECONTROL":
                      foreach (string param in Params)
                      {
                          string[] parameterValueTime = param.Split(',');
                          if (parameterValueTime.Length == 2)
                          {
                              // The flag must be integer text. "1.0" would throw, while "0" and
                              // "1" parse.
                              int modeValue = Convert.ToInt32(parameterValueTime[1], CultureInfo.InvariantCulture);
                              // Only flag 0 creates an entry (Off). Flag 1 is skipped because the
                              // paired CASSETTETEMPERATURE command already produces the On entry,
                              // so a written On pair reads back as one entry.
                              if (modeValue == 0)
                              {
                                  ChangeCassetteTemperatureType changeCassetteTemperature = (ChangeCassetteTemperatureType)defaultTimetable.CreateInstruction(typeof(ChangeCassetteTemperatureType));
                                  changeCassetteTemperature.Time = Convert.ToDouble(parameterValueTime[0], CultureInfo.InvariantCulture);
                                  changeCassetteTemperature.CassetteTemperature.CassetteTemperatureMode = CassetteTemperatureModeEnum.Off;
                                  timetableEntries.Add(changeCassetteTemperature);

                              }
                          }
                      }
                      break;
                  // Reads the two-decimal text written by GetInstruction back into the current
                  // value.
                  case "AT:CURR":
                      foreach (string param in Params)
                      {
                          string[] parameterValueTime = param.Split(',');
                          if (parameterValueTime.Length == 2)
                          {
                              ChangeCurrentType changeCurrent = (ChangeCurrentType)defaultTimetable.CreateInstruction(typeof(ChangeCurrentType));
                              changeCurrent.Time = Convert.ToDouble(parameterValueTime[0], CultureInfo.InvariantCulture);
                              double currentValue = Convert.ToDouble(parameterValueTime[1], CultureInfo.InvariantCulture);
                              changeCurrent.Current.CurrentValue = currentValue;
                              timetableEntries.Add(changeCurrent);
                          }
                      }
                      break;
                  // A limit value always produces an alarm entry in the On state with that limit.
                  case "AT:LCUR":
                      foreach (string param in Params)
                      {
                          string[] parameterValueTime = param.Split(',');
                          if (parameterValueTime.Length == 2)
                          {
                              ChangeCurrentLowerLimitAlarmType changeCurrentLowerLimitAlarm = (ChangeCurrentLowerLimitAlarmType)defaultTimetable.CreateInstruction(typeof(ChangeCurrentLowerLimitAlarmType));
                              changeCurrentLowerLimitAlarm.Time = Convert.ToDouble(parameterValueTime[0], CultureInfo.InvariantCulture);
                              double currentLowerLimitValue = Convert.ToDouble(parameterValueTime[1], CultureInfo.InvariantCulture);
                              changeCurrentLowerLimitAlarm.CurrentLowerLimitAlarm.CurrentLowerLimitAlarmMode = CurrentLowerLimitAlarmModeEnum.On;
                              changeCurrentLowerLimitAlarm.CurrentLowerLimitAlarm.CurrentLowerLimitValue = currentLowerLimitValue;                              
                              timetableEntries.Add(changeCurrentLowerLimitAlarm);
                          }
                      }
                      break;

                  case "AT:LCURON":
                      foreach (string param in Params)
                      {
                          string[] parameterValueTime = param.Split(',');
                          if (parameterValueTime.Length == 2)
                          {
                              int modeValue = Convert.ToInt32(parameterValueTime[1], CultureInfo.InvariantCulture);
                              // As with cassette control, only the off flag creates an entry. The
                              // on flag relies on the paired LCUR command.
                              if (modeValue == 0)
                              {
                                  ChangeCurrentLowerLimitAlarmType changeCurrentLowerLimitAlarm = (ChangeCurrentLowerLimitAlarmType)defaultTimetable.CreateInstruction(typeof(ChangeCurrentLowerLimitAlarmType));
                                  changeCurrentLowerLimitAlarm.Time = Convert.ToDouble(parameterValueTime[0], CultureInfo.InvariantCulture);
                                  changeCurrentLowerLimitAlarm.CurrentLowerLimitAlarm.CurrentLowerLimitAlarmMode = CurrentLowerLimitAlarmModeEnum.Off;
                                  timetableEntries.Add(changeCurrentLowerLimitAlarm);

                              }
                          }
                      }
                      break;

                  // One power entry per well-formed parameter; the value keeps whatever precision
                  // the text carries.
                  case "AT:EPWR":
                      foreach (string param in Params)
                      {
                          string[] parameterValueTime = param.Split(',');
                          if (parameterValueTime.Length == 2)
                          {
                              ChangePowerType changePower = (ChangePowerType)defaultTimetable.CreateInstruction(typeof(ChangePowerType));
                              changePower.Time = Convert.ToDouble(parameterValueTime[0], CultureInfo.InvariantCulture);
                              double powerValue = Convert.ToDouble(parameterValueTime[1], CultureInfo.InvariantCulture);
                              changePower.Power.PowerValue = powerValue;
                              timetableEntries.Add(changePower);
                          }
                      }
                      break;

                  // Parsed the same way as power.
                  case "AT:VOLT":
                      foreach (string param in Params)
                      {
                          string[] parameterValueTime = param.Split(',');
                          if (parameterValueTime.Length == 2)
                          {
                              ChangeVoltageType changeVoltage = (ChangeVoltageType)defaultTimetable.CreateInstruction(typeof(ChangeVoltageType));
                              changeVoltage.Time = Convert.ToDouble(parameterValueTime[0], CultureInfo.InvariantCulture);
                              double voltageValue = Convert.ToDouble(parameterValueTime[1], CultureInfo.InvariantCulture);
                              changeVoltage.Voltage.VoltageValue = voltageValue;
                              timetableEntries.Add(changeVoltage);
                          }
                      }
                      break;

                  // Decodes the mode from the value. Convert.ToInt32 rounds to the nearest
                  // integer, with ties going to even, so 0.4 and 0.5 both count as 0 and give Off.
                  case "AT:CPRS":
                      foreach (string param in Params)
                      {
                          string[] parameterValueTime = param.Split(',');
                          if (parameterValueTime.Length == 2)
                          {
                              ChangePressureType changePressure = (ChangePressureType)defaultTimetable.CreateInstruction(typeof(ChangePressureType));
                              changePressure.Time = Convert.ToDouble(parameterValueTime[0], CultureInfo.InvariantCulture);
                              double pressureValue = Convert.ToDouble(parameterValueTime[1], CultureInfo.InvariantCulture);
                              if (Convert.ToInt32(pressureValue) == 0)
                              {
                                  changePressure.Pressure.PressureMode = PressureModeEnum.Off;
                              }
                              else if (pressureValue == 950)
                              {
                                  changePressure.Pressure.PressureMode = PressureModeEnum.Flush;
                              }
                              else
                              {
                                  changePressure.Pressure.PressureMode = PressureModeEnum.Programmed;
                                  changePressure.Pressure.PressureValue = pressureValue;
                              }
                              timetableEntries.Add(changePressure);
                          }
                      }
                      break;

                  // Zero is skipped because the Off state is already decoded from the CPRS
                  // command. A value that rounds to -1 (e.g. -0.8) gives MaximumReverse, and every
                  // other value gives MaximumForward scaled back by 1000, so "50.00" becomes 0.05.
                  case "AT:HPRS_PRESSURE":
                      foreach (string param in Params)
                      {
                          string[] parameterValueTime = param.Split(',');
                          if (parameterValueTime.Length == 2)
                          {
                              double pressureValue = Convert.ToDouble(parameterValueTime[1], CultureInfo.InvariantCulture);
                              if (pressureValue !=0)
                              {
                                  ChangePressureType changePressure = (ChangePressureType)defaultTimetable.CreateInstruction(typeof(ChangePressureType));
                                  changePressure.Time = Convert.ToDouble(parameterValueTime[0], CultureInfo.InvariantCulture);
                                  if (Convert.ToInt32(pressureValue) == -1)
                                  {
                                      changePressure.Pressure.PressureMode = PressureModeEnum.MaximumReverse;
                                  }
                                  else
                                  {
                                      changePressure.Pressure.PressureMode = PressureModeEnum.MaximumForward;
                                      changePressure.Pressure.PressureValueExternal = pressureValue / 1000.0d;                                
                                  }

                                  // Time must already be set, because the lifter lookup matches on
                                  // it.
                                  changePressure.Pressure.ExternalPressureMode = GetExternalPressureMode(changePressure.Time, FWCmds);                                  
                                  timetableEntries.Add(changePressure);
                              }
                          }
                      }
                      break;
                  case "AT:FLUSH":
                      foreach (string param in Params)
                      {
                          string[] parameterValueTime = param.Split(',');
                          // The exclusion compares text, so only the exact string "0" is skipped.
                          // "0.00" would still create a Flush entry.
                          if ((parameterValueTime.Length == 2) && (parameterValueTime[1] != "0"))
                          {
                              ChangePressureType changePressure = (ChangePressureType)defaultTimetable.CreateInstruction(typeof(ChangePressureType));
                              changePressure.Time = Convert.ToDouble(parameterValueTime[0], CultureInfo.InvariantCulture);
                              double pressureValue = Convert.ToDouble(parameterValueTime[1], CultureInfo.InvariantCulture);
                              changePressure.Pressure.PressureMode = PressureModeEnum.Flush;
                              timetableEntries.Add(changePressure);
                          }
                      }
                      break;

                  // Each parameter gives an inlet vial entry whose number is parsed as an integer.
                  case "AT:DINL":
                      foreach (string param in Params)
                      {
                          string[] parameterValueTime = param.Split(',');
                          if (parameterValueTime.Length == 2)
                          {
                              ChangeInletVialType changeInletVial = (ChangeInletVialType)defaultTimetable.CreateInstruction(typeof(ChangeInletVialType));
                              changeInletVial.Time = Convert.ToDouble(parameterValueTime[0], CultureInfo.InvariantCulture);
                              int vialNumber = Convert.ToInt32(parameterValueTime[1], CultureInfo.InvariantCulture);
                              changeInletVial.InletVial.Vialnumber = vialNumber;
                              timetableEntries.Add(changeInletVial);
                          }
                      }
                      break;
                  // Same as DINL but for the outlet vial.
                  case "AT:DOUT":
                      foreach (string param in Params)
                      {
                          string[] parameterValueTime = param.Split(',');
                          if (parameterValueTime.Length == 2)
                          {
                              ChangeOutletVialType changeOutletVial = (ChangeOutletVialType)defaultTimetable.CreateInstruction(typeof(ChangeOutletVialType));
                              changeOutletVial.Time = Convert.ToDouble(parameterValueTime[0], CultureInfo.InvariantCulture);
                              int vialNumber = Convert.ToInt32(parameterValueTime[1], CultureInfo.InvariantCulture);
                              changeOutletVial.OutletVial.Vialnumber = vialNumber;
                              timetableEntries.Add(changeOutletVial);
                          }
                      }
                      break;

              }
          }
          return timetableEntries;
      }

      /// <summary>
      /// Scans all lifter commands and takes the number from the first one whose time equals the
      /// given time exactly. This matches reliably when both times were parsed from the same text,
      /// e.g. "2.00". With no lifter commands, or no matching time, the default 3 applies, which
      /// gives MainMinimumVent. For example, HPRS_PRESSURE "2.00,50.00" together with HPRS_LIFTER
      /// "2.00,1" yields Normal.
      /// </summary>
      private ExternalPressureModeEnum GetExternalPressureMode(double time, NameValueCollection FWCmds)
      {
          int lifterNumber = 3;

          // GetValues returns null when the key is absent, which is why the null check follows.
          string[] values = FWCmds.GetValues("AT:HPRS_LIFTER");
          if (values != null)
          {
              foreach (string lifter in values)
              {
                  string[] parameterValueTime = lifter.Split(',');
                  if (parameterValueTime.Length == 2)
                  {
                      double lifterTime = Convert.ToDouble(parameterValueTime[0], CultureInfo.InvariantCulture);
                      if (time == lifterTime)
                      {
                          // Lifter text that is not an integer throws here.
                          lifterNumber = Convert.ToInt32(parameterValueTime[1], CultureInfo.InvariantCulture);
                          break;
                      }
                  }
              }
          }
          return GetExternalPressureModeEnum(lifterNumber);
      }

      /// <summary>
      /// The inverse of GetExternalPressureModeEnum for its three modes. Any other enum value
      /// throws, which makes GetInstruction fail for that forward or reverse pressure entry.
      /// </summary>
      private int GetLifterNumber(ExternalPressureModeEnum externalPressureMode)
      {
          ExternalPressureModeEnum mode = externalPressureMode;
          switch (mode)
          {
              case ExternalPressureModeEnum.MainMinimumVent:
                  return 3;
              case ExternalPressureModeEnum.MainMaximumVent:
                  return 2;
              case ExternalPressureModeEnum.Normal:
                  return 1;
              default:
                  throw new Exception("Cannot map ExternalPressureModeEnum to lifter number");

          }
      }

      /// <summary>
      /// Both 0 and 3 map to MainMinimumVent, so a read lifter 0 is written back as 3. Any other
      /// number throws and aborts parsing of the whole HPRS_PRESSURE key.
      /// </summary>
      private ExternalPressureModeEnum GetExternalPressureModeEnum(int lifterNumber)
      {
          switch (lifterNumber)
          {
              case 1:
                  return ExternalPressureModeEnum.Normal;
              case 2:
                  return ExternalPressureModeEnum.MainMaximumVent;
              case 3:
              case 0:
                  return ExternalPressureModeEnum.MainMinimumVent;
              default:
                  throw new Exception("Cannot map lifter number to ExternalPressureModeEnum");
          }

      }

  }
}
