/*
 * Builds and refreshes the rows that show this module's live readings: analog out, four external
 * contacts, analog in, two voltage outputs, the GPIO and voltage-out locking partners, and ERI
 * mode. Init clears the list and adds the rows in that fixed order from the status and its
 * configuration, recording each row's position in an index map. SetValues then writes current
 * values through those positions. Update only rewrites values while the device is online;
 * otherwise it switches the rows to offline.
 */
using System.Collections.Generic;
using System.Windows;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Dashboard.ModulesUtilInterface;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.UID.BusinessObjects;

namespace Agilent.LCDrivers.Dashboard.UID
{
    using System;

    using Agilent.LCDrivers.Dashboard.UID.Properties;

    public class UidActualsCollection : ActualsCollection
    {
        /// <summary>
        /// Display identifier of the configured analog-out source, cached by Init so that SetValues
        /// can show it when the test signal is off.
        /// </summary>
        private string m_analogOutConfigString;

        /// <summary>
        /// Row position per reading. For ExternalContactsState it holds only the last of the four
        /// contact rows, and the others are found by offset from it.
        /// </summary>
        private readonly Dictionary<UidActualsEnum, int> m_actualIndexMap = new Dictionary<UidActualsEnum, int>();

        /// <summary>
        /// Number of contact rows Init adds and SetValues walks; the helper methods only accept 1
        /// to 4.
        /// </summary>
        private readonly int m_numberOfExternalContacts = 4;

        private static string GetVoltageOutString(bool isActive)
        {
            if (!isActive)
            {
                return Resources.Inactive;
            }

            return Resources.Active;
        }

        /// <summary>
        /// The five leading spaces indent the text under the analog-out label, the same indent the
        /// contact user names get.
        /// </summary>
        private string GetAnalogOutString(IUIDStatus status)
        {
            string analogOutValue;
            if (status.AnalogOutTestSignalEnabled)
            {
                analogOutValue = Resources.AnalogOutTestSignal;
            }
            else
            {
                analogOutValue = m_analogOutConfigString;
            }

            return string.Format("     {0}", analogOutValue);
        }

        /// <summary>
        /// Shows the reading twice: value and unit, then the user-defined value and unit, each
        /// number with its own format string. With parts 2.00, V, 40 and %, the result is "2.00 V /
        /// 40 %".
        /// </summary>
        private static string GetAnalogInString(AnalogInStatusType analogInStatusType)
        {
            return string.Format("{0} {1} / {2} {3}", FormatValue.Format(analogInStatusType.CurrentAnalogInValue_FormatString, analogInStatusType.CurrentAnalogInValue), analogInStatusType.CurrentAnalogInValue_Unit,
                FormatValue.Format(analogInStatusType.CurrentAnalogInValueUserdefinedUnit_FormatString, analogInStatusType.CurrentAnalogInValueUserdefinedUnit), analogInStatusType.CurrentAnalogInValueUserdefinedUnit_Unit);
        }

        private static string GetExternalContactsValueString(ExtContactStatesType extContactStatesType, int contactNumber)
        {
            ExtContactsModeEnum value;
            switch (contactNumber)
            {
                case 1:
                    value = extContactStatesType.Contact1;
                    break;
                case 2:
                    value = extContactStatesType.Contact2;
                    break;
                case 3:
                    value = extContactStatesType.Contact3;
                    break;
                case 4: 
                    value = extContactStatesType.Contact4;
                    break;
                default:
                    throw new ArgumentOutOfRangeException(string.Format("invaild contact number {0}", contactNumber));
            }

            // Every mode other than Open is shown as Closed.
            return value != ExtContactsModeEnum.Open ? Resources.Closed : Resources.Open;
        }

        private static string GetExternalContactsNameString(int contactNumber)
        {
            return string.Format("{0} {1}", Resources.ExternalContactActualName, ExternalContactViewModel.MapContactNumber(contactNumber));
        }

        /// <summary>
        /// Returns the indented configured user name for a contact, or an empty string when none is
        /// specified, which Init reads as no annotation.
        /// </summary>
        private static string GetExternalContactsUserNameString(IUIDConfiguration uidConfiguration, int contactNumber)
        {
            switch (contactNumber)
            {
                case 1:
                    if (uidConfiguration.ExtContactNames.Contact1Specified)
                    {
                        return string.Format("     {0}", uidConfiguration.ExtContactNames.Contact1);
                    }
                    return string.Empty;
                case 2:
                    if(uidConfiguration.ExtContactNames.Contact2Specified)
                    {
                        return string.Format("     {0}", uidConfiguration.ExtContactNames.Contact2);
                    }
                    return string.Empty;
                case 3:
                    if (uidConfiguration.ExtContactNames.Contact3Specified)
                    {
                        return string.Format("     {0}", uidConfiguration.ExtContactNames.Contact3);
                    }
                    return string.Empty;
                case 4: 
                    if (uidConfiguration.ExtContactNames.Contact4Specified)
                    {
                        return string.Format("     {0}", uidConfiguration.ExtContactNames.Contact4);
                    }
                    return string.Empty;
                default:
                    throw new ArgumentOutOfRangeException(string.Format("invaild contact number {0}", contactNumber));
            }
        }

        public override void Init(IGenericStatusBO genericStatusBo)
        {
            // Rebuilding from an empty list keeps the positions in the map in step with the new
            // rows each time the configuration changes.
            ClearItems();
            var status = (UIDStatus) genericStatusBo.Status;
            var uidConfiguration = (UIDConfig) status.Configuration;
            m_analogOutConfigString = uidConfiguration.AnalogOutSource.AnalogOutSourceDisplayIdentifier;
            // The analog-out row starts empty and gets its annotation text from SetValues at the
            // end of Init.
            Add(new AnnotatedActual<string>(Resources.AnalogOutActualName, string.Empty, string.Empty, string.Empty, false, string.Empty));
            m_actualIndexMap[UidActualsEnum.AnalogOut] = this.Count - 1;
            for (var addedContacts = 1; addedContacts <= m_numberOfExternalContacts; ++addedContacts)
            {
                var userName = GetExternalContactsUserNameString(uidConfiguration, addedContacts);
                // A contact with a user name gets an annotated row carrying that name; the others
                // get a plain row.
                if (string.IsNullOrEmpty(userName))
                {
                    Add(new Actual<string>(GetExternalContactsNameString(addedContacts), string.Empty, GetExternalContactsValueString(status.ExtContactStates, addedContacts), string.Empty, false));    
                }
                else
                {
                    Add(new AnnotatedActual<string>(GetExternalContactsNameString(addedContacts), string.Empty, GetExternalContactsValueString(status.ExtContactStates, addedContacts), string.Empty, false, userName));
                }
                // Overwritten on each pass, so after the loop it points at contact 4. The four
                // contact rows stay contiguous, which SetValues relies on.
                m_actualIndexMap[UidActualsEnum.ExternalContactsState] = this.Count - 1;
            }
            
            Add(new Actual<string>(Resources.AnalogInActualName, string.Empty, GetAnalogInString(status.AnalogInStatus), string.Empty, false));
            m_actualIndexMap[UidActualsEnum.AnalogIn] = this.Count - 1;

            Add(new Actual<string>(Resources.VoltageOut5VActualName, string.Empty, GetVoltageOutString(status.VoltageOutPortsStatus.VoltageOut5VEnabled), string.Empty, false));
            m_actualIndexMap[UidActualsEnum.VoltageOut5V] = this.Count - 1;

            Add(new Actual<string>(Resources.VoltageOut24VActualName, string.Empty, GetVoltageOutString(status.VoltageOutPortsStatus.VoltageOut24VEnabled), string.Empty, false));
            m_actualIndexMap[UidActualsEnum.VoltageOut24V] = this.Count - 1;
            
            // The optional rows are added even when their value is unspecified, so positions never
            // shift; SetValues hides them instead.
            Add(new Actual<string>(Resources.GpioUsedByActualName, string.Empty, status.GPIORemoteLockingPartnerSpecified ? status.GPIORemoteLockingPartner : string.Empty, string.Empty, false));
            m_actualIndexMap[UidActualsEnum.GpioUsedBy] = this.Count - 1;

            Add(new Actual<string>(Resources.VoltageOutUsedByActualName, string.Empty, status.VoltageOutRemoteLockingPartnerSpecified ? status.VoltageOutRemoteLockingPartner: string.Empty, string.Empty, false));
            m_actualIndexMap[UidActualsEnum.VolatageOutUsedBy] = this.Count - 1;

            Add(new Actual<string>(Resources.EriModeActualName, string.Empty, status.ERIModeSpecified ? status.ERIMode : string.Empty, string.Empty, false));
            m_actualIndexMap[UidActualsEnum.EriMode] = this.Count - 1;

            // Fills the values once at the end, so the analog-out text and the visibilities are
            // set as soon as Init returns.
            SetValues(status);
        }

        public override void Update(IGenericStatusBO genericStatusBo)
        {
            var status = (UIDStatus)genericStatusBo.Status;
            // While not online, values are left as they were and only the offline state is applied
            // to the rows.
            if (status.ConnectionState == DeviceConnectionStates.Online)
            {
                SetActualsOnline();
                SetValues(status);
            }
            else
            {
                SetActualsOffline();
            }
        }

        private void SetValues(UIDStatus status)
        {
            ((AnnotatedActual<string>)Items[m_actualIndexMap[UidActualsEnum.AnalogOut]]).Text = GetAnalogOutString(status);
            // The row for contact n sits at the last contact index minus 4 plus n. With analog out
            // at 0 and contacts at 1 to 4, the map holds 4, so contact 1 gives 4 - 4 + 1 = 1. Rows
            // added as AnnotatedActual are cast to Actual<string> like the plain ones. User names
            // are not refreshed here, only in Init.
            for (var extContactNumber = 1; extContactNumber <= m_numberOfExternalContacts; ++extContactNumber)
            {
                ((Actual<string>) Items[m_actualIndexMap[UidActualsEnum.ExternalContactsState] - m_numberOfExternalContacts + extContactNumber]).TypedValue = GetExternalContactsValueString(status.ExtContactStates, extContactNumber);
            }
            ((Actual<string>)Items[m_actualIndexMap[UidActualsEnum.AnalogIn]]).TypedValue = GetAnalogInString(status.AnalogInStatus);
            ((Actual<string>)Items[m_actualIndexMap[UidActualsEnum.VoltageOut5V]]).TypedValue = GetVoltageOutString(status.VoltageOutPortsStatus.VoltageOut5VEnabled);
            ((Actual<string>)Items[m_actualIndexMap[UidActualsEnum.VoltageOut24V]]).TypedValue = GetVoltageOutString(status.VoltageOutPortsStatus.VoltageOut24VEnabled);

            // A collapsed row keeps its last value, because the value is only rewritten while the
            // partner is specified. The voltage-out partner and ERI mode rows below follow the
            // same pattern.
            if (status.GPIORemoteLockingPartnerSpecified)
            {
                ((Actual<string>) Items[m_actualIndexMap[UidActualsEnum.GpioUsedBy]]).Visibility = Visibility.Visible;
                ((Actual<string>)Items[m_actualIndexMap[UidActualsEnum.GpioUsedBy]]).TypedValue = status.GPIORemoteLockingPartner;
            }
            else
            {
                ((Actual<string>)Items[m_actualIndexMap[UidActualsEnum.GpioUsedBy]]).Visibility = Visibility.Collapsed;
            }

            if (status.VoltageOutRemoteLockingPartnerSpecified)
            {
                ((Actual<string>)Items[m_actualIndexMap[UidActualsEnum.VolatageOutUsedBy]]).Visibility = Visibility.Visible;
                ((Actual<string>)Items[m_actualIndexMap[UidActualsEnum.VolatageOutUsedBy]]).TypedValue = status.VoltageOutRemoteLockingPartner;
            }
            else
            {
                ((Actual<string>)Items[m_actualIndexMap[UidActualsEnum.VolatageOutUsedBy]]).Visibility = Visibility.Collapsed;
            }

            if (status.ERIModeSpecified)
            {
                ((Actual<string>)Items[m_actualIndexMap[UidActualsEnum.EriMode]]).Visibility = Visibility.Visible;
                ((Actual<string>)Items[m_actualIndexMap[UidActualsEnum.EriMode]]).TypedValue = status.ERIMode;
            }
            else
            {
                ((Actual<string>)Items[m_actualIndexMap[UidActualsEnum.EriMode]]).Visibility = Visibility.Collapsed;
            }
        }     
    }
}
