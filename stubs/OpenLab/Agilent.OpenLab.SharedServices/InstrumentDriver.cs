// Stand-in for the driver (instrument type) a shared-services instrument is set up with.
namespace Agilent.OpenLab.SharedServices
{
    public class InstrumentDriver : Entity
    {
        public InstrumentDriver(int id, string uniqueKey)
            : base(uniqueKey)
        {
            Id = id;
            UniqueKey = uniqueKey;
        }

        public int Id { get; private set; }

        public string UniqueKey { get; private set; }
    }
}
