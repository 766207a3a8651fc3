using System;

namespace Agilent.LCSystem.Emulation.Model_r1
{
    /// <summary>
    /// Interprets the sampler characterization XML containing data for a specific
    /// Agilent autosampler and delivers model parameters which are required by the emulation
    /// model built into the software of that sampler.
    /// </summary>
    public class SamplerCharacterizationInterpreter
    {
        // data for building up the emulation model
        public double HydraulicVolumeWithoutSeat_ml;

        /// <summary>
        /// Becomes true only when deserialization and schema validation succeed.
        /// </summary>
        private bool mXMLValid;
        public bool XMLValid
        {
            get
            {
                return mXMLValid;
            }
        }

        /// <summary>
        /// Never throws on bad input. On null, empty or invalid XML the volume stays 0.0 and
        /// XMLValid stays false.
        /// </summary>
        public SamplerCharacterizationInterpreter ( string xmlData )
        {
            HydraulicVolumeWithoutSeat_ml = 0.0;

            // isSamplerCharacterizationXMLValid
            mXMLValid = false;

            // fill model parameters from data read from the sampler characterization XML
            if ( string.IsNullOrEmpty ( xmlData ) == false )
            {
                // 'SamplerCharacterizationTypeSerializationHelper.cs' is used for Deserialize of input string 'xmlData'
                Agilent.LCSystem.Emulation.Model_r1.SamplerCharacterizationTypeSerializationHelper scsh = new SamplerCharacterizationTypeSerializationHelper();

                // Every exception is swallowed, so XMLValid is the only sign of failure.
                try
                {
                    // input is deserialized into '.SamplerCharacterizationType'
                    Serializer.SamplerCharacterizationType xmlOutput = scsh.Deserialize ( xmlData );

                    mXMLValid = true;

                    HydraulicVolumeWithoutSeat_ml = xmlOutput.HydraulicVolumeWithoutSeat_ml;
                }
                catch ( Exception )
                {
                }
            }
        }
    }
}
