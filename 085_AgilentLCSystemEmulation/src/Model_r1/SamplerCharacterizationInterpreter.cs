/*
 * Reads sampler characterization XML and keeps only its hydraulic volume without seat. The
 * constructor deserializes the text through the sampler helper, which checks it against the
 * schema. On success XMLValid becomes true and the volume is copied. Null or empty text, or a
 * failed deserialization, leaves the volume at 0.0 and XMLValid false.
 */
using System;
using Agilent.LCSystem.Emulation.Model_r1.Serializer;

namespace Agilent.LCSystem.Emulation.Model_r1
{
    /// <summary>
    /// Interpretes the XML-Data for the Sampler Serializer in SimSettingsData Type Domain.
    /// </summary>
    public class SamplerCharacterizationInterpreter
    {
        public double HydraulicVolumeWithoutSeat_ml;

        private bool mXMLValid;
        public bool XMLValid
        {
            get { return mXMLValid; }
        }

        public SamplerCharacterizationInterpreter(string xmlData)
        {
            HydraulicVolumeWithoutSeat_ml = 0.0;
            mXMLValid = false;

            if (!String.IsNullOrEmpty(xmlData))
            {
                // Created outside the try, so a failure while building the schema set reaches the
                // caller instead of being caught.
                SamplerCharacterizationTypeSerializationHelper schsh = new SamplerCharacterizationTypeSerializationHelper();
                try
                {
                    Agilent.LCSystem.Emulation.Model_r1.Serializer.SamplerCharacterizationType schct = schsh.Deserialize(xmlData);
                    mXMLValid = true;

                    // extract the hydraulic volume
                    HydraulicVolumeWithoutSeat_ml = schct.HydraulicVolumeWithoutSeat_ml;
                }
                catch (Exception)
                {
                    // Both the volume and XMLValid keep their start values, and callers learn of
                    // the failure only through XMLValid.
                    return;
                }
            }
        }
    }
}
