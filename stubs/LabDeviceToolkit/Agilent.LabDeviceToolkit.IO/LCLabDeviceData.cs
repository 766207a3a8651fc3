// Stand-in for the base of all data an LC module sends: replies, events, actuals, lists and signal records.
namespace Agilent.LabDeviceToolkit.IO
{
    public class LCLabDeviceData
    {
        public LCLabDeviceData()
        {
            ModuleType = string.Empty;
            ModuleSerial = string.Empty;
            ChannelName = string.Empty;
            Param = string.Empty;
            UnParsed = string.Empty;
            Code = "0000";
            CodeDescription = string.Empty;
            CodeDescriptionLocalized = string.Empty;
        }

        public string ModuleType { get; set; }

        public string ModuleSerial { get; set; }

        /// <summary>
        /// Number of the module on its instrument connection (1 for the first module).
        /// </summary>
        public int ModuleID { get; set; }

        public string ModuleUniqueIdentifier
        {
            get { return ModuleType + ":" + ModuleSerial; }
        }

        /// <summary>
        /// Communication channel the data came on, e.g. "MO", "RD", "RAWD".
        /// </summary>
        public string ChannelName { get; set; }

        /// <summary>
        /// Parameter text of the data (for protocol data the "type:serial" of the module concerned).
        /// </summary>
        public string Param { get; set; }

        /// <summary>
        /// The line as the module sent it.
        /// </summary>
        public string UnParsed { get; set; }

        /// <summary>
        /// Four-digit code text, "0000" when the data carries no code.
        /// </summary>
        public string Code { get; set; }

        public int CodeNumber { get; set; }

        public string CodeDescription { get; set; }

        public string CodeDescriptionLocalized { get; set; }

        public override string ToString()
        {
            return ModuleUniqueIdentifier + " " + ChannelName + " " + UnParsed;
        }
    }
}
