// Stand-in for an event an LC module reports ("EE" error, "EI" information, "EF" feedback with an on/off parameter).
namespace Agilent.LabDeviceToolkit.IO
{
    public class LCEventData : LCLabDeviceData
    {
        public LCEventData()
        {
            EventType = "EI";
        }

        /// <summary>
        /// Two-letter event class, e.g. "EE" for errors.
        /// </summary>
        public string EventType { get; set; }

        /// <summary>
        /// Numeric parameter of the event; for feedback events 1 while the condition is active.
        /// </summary>
        public int ParamNumber { get; set; }

        public override string ToString()
        {
            return ModuleUniqueIdentifier + " " + UnParsed;
        }
    }
}
