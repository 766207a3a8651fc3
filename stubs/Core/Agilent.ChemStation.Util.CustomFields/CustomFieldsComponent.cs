// Stand-in for the custom fields component of the core.
namespace Agilent.ChemStation.Util.CustomFields
{
    public class CustomFieldsComponent
    {
        /// <summary>Whether the core has initialized the component.</summary>
        public bool Initialized { get; private set; }

        public void FromCoreInitialize(object context)
        {
            Initialized = true;
        }
    }
}
