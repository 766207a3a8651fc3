using System;
using System.Collections.Generic;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;
using System.Text.RegularExpressions;
using System.Collections.Specialized;

namespace Agilent.LCDrivers.FlexCube.ComplexInstructions
{
    /// <summary>
    /// Reads clustering partner lists (possible, available, clustered) for a valve from the
    /// firmware readbacks.
    /// </summary>
    public abstract class PositionClusterInstruction : ComplexInstructionsBase<FlexCubeConfig>
    {
       // LCModAccPxA=G3160A,1,DEV=LC1:PPUM:VLV1:PVPM "G3160A:A007-00031"=LC1:PPUM:VLV1:PVPM;LC1:PPUM:VLV3:PVPM,
        // LC1:PPUM:VLV1:LVPM "G3160A:A007-00034"=LC1:PPUM:VLV1:LVPM "G3164A:A004-00048"=LC1:PPUM:VLV3:LVPM,
        // LC1:PPUM:VLV1:DVPM "G3160A:A007-00031"=LC1:PPUM:VLV1:DVPM "G3164A:A004-00048"=LC1:PPUM:VLV3:DVPM

        private const String CLUSTER_COMMAND = "{0} {1}";

        private String m_clusteredPartnersCommand;
        private String m_possiblePartnersCommand;
        private String m_availablePartnersCommand;
        private Regex m_deviceExpression;



        /// <summary>
        /// Generates the fw commands.
        /// </summary>
        protected void GenerateFwCommandWithPrefix(String prefix)
        {
            // DVPM holds clustered partners, PVPM possible ones, LVPM available ones.
            m_clusteredPartnersCommand = String.Format("{0}:DVPM", prefix);
            m_possiblePartnersCommand = String.Format("{0}:PVPM", prefix);
            m_availablePartnersCommand = String.Format("{0}:LVPM", prefix);
            
        }

        /// <summary>
        /// Processes the valve F2 m.
        /// Lib request that is separated by semicolon
        /// Detector label is something like this: G3160A:A007-00031
        /// Full commands will look like this : LC1:PPUM:VLV1:PVPM "G3160A:A007-00031"=LC1:PPUM:VLV1:PVPM;LC1:PPUM:VLV3:PVPM,
        /// </summary>
        /// <param name="valve">The valve.</param>
        /// <param name="fwCmd">The fw CMDS.</param>
        /// <param name="prefix">The valve prefix.</param>
        protected void ProcessValveF2M(FlexCubeValveInstalledType valve, NameValueCollection fwCmd, String prefix )
        {
            GenerateFwCommandWithPrefix(prefix);
            // Matches labels such as G3160A:A007-00031: a G, four digits, a capital letter, a
            // colon, then letters, digits and dashes.
            m_deviceExpression = new Regex(@"G[0-9][0-9][0-9][0-9][A-Z]:[A-Za-z0-9-]+");
            String possablePartner = fwCmd[m_possiblePartnersCommand];
            // The match lists returned here are not stored and the valve model is not changed.
            GetMatches(m_deviceExpression, possablePartner);

            String availablePartner = fwCmd[m_availablePartnersCommand];
            GetMatches(m_deviceExpression, availablePartner);

            String availableClusteringPartners = fwCmd[m_clusteredPartnersCommand];
            GetMatches(m_deviceExpression, availableClusteringPartners);
        }

        private List<string> GetMatches(Regex rgx, string deviceString)
        {
            // Matches uses the field expression, not the rgx argument; a null string from a
            // missing readback yields no matches.
            MatchCollection matches = m_deviceExpression.Matches(deviceString ?? String.Empty);

            List<string> availableMatches = new List<string>();

            foreach (Match match in matches)
            {
                availableMatches.Add(match.Value);
            }

            return availableMatches;
        }
    }

    /// <summary>
    /// Reads clustering partners for the left valve; writing sends nothing.
    /// </summary>
    public class ValveConfigLeftPositionClusterInstruction : PositionClusterInstruction
    {
        /// <summary>
        /// Implementation of the protected abstract method from the ComplexInstruction
        /// </summary>
        /// <param name="configObj"></param>
        /// <param name="fwCmds"></param>
        protected override void ProcessF2M(FlexCubeConfig configObj, NameValueCollection fwCmds)
        {
            if (configObj.ValveHeadLeftSpecified)
            {
                // Uses the VLV1 prefix, the same one the left valve instructions use.
                ProcessValveF2M(configObj.ValveHeadLeft, fwCmds, "VLV1");
            }
        }

        /// <summary>
        /// Implementation of the protected abstract method from the ComplexInstruction
        /// </summary>
        /// <param name="configObj"></param>
        /// <param name="fwCmds"></param>
        protected override void ProcessM2F(FlexCubeConfig configObj, List<string> fwCmds)
        {

        }
    }
}
