using System;

namespace Agilent.LCDrivers.Common.ModuleAccess
{
   /// <summary>
   /// Used for defining the locking mechanics on class-level between the Clusteraccess so that only one component of an cluster can access a certain service/method
   /// </summary>
   [Flags]
   public enum ControllerLockClasses
   {
       /// <summary>
       /// No access to the controller through that class
       /// </summary>
       None = 0,

       /// <summary>
       /// The class querry is used to poll a device for information ("Query", because this is a HPIB command)
       /// </summary>
       Query = 1,

       /// <summary>
       /// Everything that is not defined explicitly
       /// </summary>
       Others = 2,

       /// <summary>
       /// A class for the home methods
       /// </summary>
       Home = 4,

       /// <summary>
       /// A class for set and get system variables commands
       /// </summary>
       SysVars = 8,

       /// <summary>
       /// A class for Timetables
       /// </summary>
       TimeTables = 16,

       /// <summary>
       /// A class for up- and downloading of methods
       /// </summary>
       MethodHandling = 32,

       /// <summary>
       /// An unused lock class
       /// </summary>
       Unused1 = 64,

       /// <summary>
       /// Bit 128. It is included in Default.
       /// </summary>
       CosyLists = 128,

       /// <summary>
       /// A class for setting up the communication parameters
       /// </summary>
       CommSettings = 256,

       /// <summary>
       /// A class for the boot commands
       /// </summary>
       Boot = 512,

       /// <summary>
       /// A class for all non official commands that do not go into one of the categories
       /// </summary>
       NonOfficials = 1024,

       /// <summary>
       /// A class for the start commands
       /// </summary>
       Start = 2048,

       /// <summary>
       /// A class for the stop commands
       /// </summary>
       Stop = 4096,

       /// <summary>
       /// A class for idenification querries
       /// </summary>
       Identification = 8192,

       /// <summary>
       /// A class for actor control commands
       /// </summary>
       Control = 16384,

       /// <summary>
       /// A class for modul on/off commands
       /// </summary>
       OnOff = 32768,

       /// <summary>
       /// A class for file handling commands
       /// </summary>
       FileData = 65536,

       /// <summary>
       /// A class for setting up and looking at the error memory
       /// </summary>
       EMF = 131072,

       /// <summary>
       /// A class for getting the detector (raw) data
       /// </summary>
       RawData = 262144,

       /// <summary>
       /// A class for cailbration commands
       /// </summary>
       Calibration = 524288,

       /// <summary>
       /// A class for all diagnosis and maintenance commands
       /// </summary>
       Maintenance = 1048576,

       /// <summary>
       /// A class for all miscellaneous commands
       /// </summary>
       Misc = 2097152,

       /// <summary>
       /// A class for the file data tables (tags)
       /// </summary>
       Tags = 2097152 * 2,

       /// <summary>
       /// The Default lock class when requesting an access in the MCServiceBase.ControllerAccess
       /// </summary>
       Default = Others | Home | SysVars | TimeTables | MethodHandling | Unused1 | CosyLists | CommSettings | Boot | NonOfficials | Start | Control | OnOff | RawData | Calibration | Maintenance | Misc,

       /// <summary>
       /// The control lock the secondary pumps of a prep pump cluster take.
       /// </summary>
       mTRIO_PREP = Control
   }


}
