// Stand-in for the custom-fields add-on: the stand-in core defines no custom fields, so every values check passes and the values editor has nothing to show.
namespace Agilent.ChemStation.Util.CustomFields.ValuesSetup
{
    public static class ValuesSetupController
    {
        public static bool MethodValuesCheckOnClosingEditor(bool runAfterwards)
        {
            return true;
        }

        public static bool MethodValuesCheckOnClosingEditor(string method, string methodRegister, string sampleRegister, bool runAfterwards)
        {
            return true;
        }

        public static void MethodValuesSetupFromEditor()
        {
        }

        public static void MethodValuesSetupFromEditor(string method, string methodRegister, string sampleRegister)
        {
        }
    }
}
