/*
 * Holds the details of each instrument module and diagnostic name/value pairs, both read from
 * ChemStation data tables. InstrumentModule.Read takes one row of a module-info table and treats
 * Name, PartNumber and DeviceType as optional columns. DiagnosticValues.Read turns one table
 * header into a name, a string value and that value's type. Each Read method sets every field of
 * its class, so an instance can be reused for another row or header.
 */
using System.Globalization;
using Agilent.ChemStation.Util.DopFacade;
using System;

namespace Agilent.ChemStation.Ecm.AcamlExport
{
    // This file defines the classes:
    // InstrumentModule
    // DiagnosticValues
    /// <summary>
    /// All the information available on a module that is exported along with the instrument information.
    /// </summary>
    /// <remarks>{PossiblyTooBusy}</remarks>
    public class InstrumentModule
    {
        private string mName;
        private ChemStationDeviceType mType;
        private string mFirmwareRevision;
        private string mSerialNumber;
        private string mPartNumber;

        public InstrumentModule()
        {
            mName = "";
            mType = ChemStationDeviceType.None;
            mFirmwareRevision = "";
            mSerialNumber = "";
            mPartNumber = "";
        }

        [CLSCompliant(false)]
        public void Read(Tab tabModuleInfo, int rowNumber)
        {
            // Every field is reset first, so a reused instance never carries values over from an
            // earlier row.
            mName = "";
            mType = ChemStationDeviceType.None;
            mFirmwareRevision = "";
            mSerialNumber = "";
            mPartNumber = "";
            try
            {
                // Name, PartNumber and DeviceType are optional columns; a missing column leaves
                // that field at its reset value.
                if (tabModuleInfo.ColExists("Name"))
                {
                    mName = (string)tabModuleInfo[rowNumber, "Name"];
                }
                if (tabModuleInfo.ColExists("PartNumber"))
                {
                    mPartNumber = (string)tabModuleInfo[rowNumber, "PartNumber"];
                }
                if (tabModuleInfo.ColExists("DeviceType"))
                {
                    int deviceType = (int)tabModuleInfo[rowNumber, "DeviceType"];
                    // The table stores the device type as an int, which ConvertChem.DeviceType
                    // maps to the enum.
                    mType = ConvertChem.DeviceType(deviceType);
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogging.LogError(ex);
                // A failed read clears all three optional fields together, so no half-read row is
                // kept.
                mName = "";
                mPartNumber = "";
                mType = ChemStationDeviceType.None;
            }

            // Serial number and firmware revision are read outside the try, so an exception from
            // these two reads reaches the caller.
            mSerialNumber = (string)tabModuleInfo[rowNumber, "serialNumber"];
            mFirmwareRevision = (string)tabModuleInfo[rowNumber, "FWrevision"];
        }

        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }
        public ChemStationDeviceType DeviceType
        {
            get { return mType; }
            set { mType = value; }
        }
        public string FirmwareRevision
        {
            get { return mFirmwareRevision; }
            set { mFirmwareRevision = value; }
        }
        public string SerialNumber
        {
            get { return mSerialNumber; }
            set { mSerialNumber = value; }
        }
        public string PartNumber
        {
            get { return mPartNumber; }
            set { mPartNumber = value; }
        }
    }

    public class DiagnosticValues
    {
        private string mName;
        private string mValue;
        private Type mType;

        public DiagnosticValues()
        {
            mName = "";
            mValue = "";
            // ObjectType stays int until Read copies the header's type.
            mType = typeof(int);
        }

        [CLSCompliant(false)]
        public void Read(TabHdr th)
        {
            mName = th.Name;
            // Doubles are formatted with the invariant culture, so 1.5 becomes "1.5" whatever the
            // local decimal separator; every other type uses its own ToString.
            if (th.Type == typeof(double))
            {
                mValue = Helper.ConvertToDouble(th.Value).ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                mValue = th.Value.ToString();  
            }
            mType = th.Type;
        }

        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }
        public string Value
        {
            get { return mValue; }
            set { mValue = value; }
        }
        public Type ObjectType
        {
            get { return mType; }
            set { mType = value; }
        }
    }
}
