using System;
using System.Collections.Generic;
using System.Globalization;
using System.Collections.Specialized;
using Agilent.LCDrivers.FlexCube.BusinessObjects;
using Agilent.LCDrivers.FWInstructionBuilder;


namespace Agilent.LCDrivers.FlexCube.ComplexInstructions
{
   /// <summary>
    /// Implementation to read/write the valve specific parameters of a FlexCube valve method.
    /// </summary>
    abstract class ValveMethodInstruction : ComplexInstructionsBase<FlexCubeMethod>
    {
        #region member variables

        /// <summary>
        /// Set by GenerateFwInstructionStrings from the subclass prefix before every read or write.
        /// </summary>
        private String m_positionAfterRunCommand;
        private String m_positionCommand;
        private String m_directSwitchCommand;
        private String m_positionNameCommand;

        private const String FORMAT_STRING = "{0} {1}";
        /// <summary>
        /// Appends the position number to the name command and quotes the name, e.g. VLV1:POS:NAME3
        /// "Waste".
        /// </summary>
        private const String FORMAT_STRING_POS_NAME = "{0}{1} \"{2}\"";

        #endregion

        /// <summary>
        /// Gets the prefix.
        /// </summary>
        /// <returns></returns>
        protected abstract String GetPrefix();

        /// <summary>
        /// Generates the fw instructio strings.
        /// </summary>
        private void GenerateFwInstructionStrings()
        {
            String prefix = GetPrefix();
            m_positionAfterRunCommand = String.Format("{0}:RHPO", prefix);
            m_positionCommand = String.Format("{0}:APOS", prefix);
            m_directSwitchCommand = String.Format("{0}:POS", prefix);
            m_positionNameCommand = String.Format("{0}:POS:NAME", prefix);
        }

        /// <summary>
        /// Processes the valve F2 m.
        /// </summary>
        /// <param name="valve">The valve.</param>
        /// <param name="deviceValve">The readback valve</param>
        /// <param name="maxNumberOfPositions">The number of valve positions.</param>
        /// <param name="fwCmds">The fw CMDS.</param>
        protected void ProcessValveF2M(FlexCubeValveType valve, FlexCubeValveType deviceValve, int maxNumberOfPositions, NameValueCollection fwCmds)
        {
            this.GenerateFwInstructionStrings();

            // Position swith after run
            String currentValue = fwCmds[this.m_positionAfterRunCommand];
            if (currentValue != null)
            {
                Int32 dvPosAfterRun = Convert.ToInt32(currentValue, CultureInfo.InvariantCulture);
                // Negative readbacks encode cycling modes; -1 and -2 are tested before
                // -maxNumberOfPositions, so a 2-position valve reading -2 maps to OnToOff.
                if (dvPosAfterRun == -1)
                {
                    valve.PositionSwitchAfterRunMode = SwitchPositionAfterRunEnum.OneToNumberOfPositions;
                    // In cycling modes the fixed after-run position is reset to its default.
                    valve.PositionAfterRun = valve.Default.PositionAfterRun;
                }
                else if (dvPosAfterRun == -2)
                {
                    valve.PositionSwitchAfterRunMode = SwitchPositionAfterRunEnum.OnToOff;
                    valve.PositionAfterRun = valve.Default.PositionAfterRun;
                }
                else if (dvPosAfterRun == -maxNumberOfPositions)
                {
                    valve.PositionSwitchAfterRunMode = SwitchPositionAfterRunEnum.NumberOfPositionsToOne;
                    valve.PositionAfterRun = valve.Default.PositionAfterRun;
                }
                //This interpretation of the data is based wether there
                //are pods present or not.
                //                readback is 0 or -1 pod is present -> RHPO >= 1 pod is not present -> RHPO <= 1
                else if (dvPosAfterRun >= 1 && dvPosAfterRun <= maxNumberOfPositions)
                {
                    valve.PositionSwitchAfterRunMode = SwitchPositionAfterRunEnum.Position;
                    valve.PositionAfterRun = dvPosAfterRun;
                }
                else
                {
                    //Just for internal reasons, do not tell anyone, 
                    //shouldn't happen.
                    valve.PositionSwitchAfterRunMode = SwitchPositionAfterRunEnum.Error;
                    // Zero, out-of-range and other negative values end up here.
                    valve.PositionAfterRun = valve.Default.PositionAfterRun;
                }
            }

            // position
            currentValue = fwCmds[this.m_positionCommand];
            if (currentValue != null)
            {
                int pos = Convert.ToInt32(currentValue, CultureInfo.InvariantCulture);
                // Both 0 and -1 mean no position switch; the model then keeps its default
                // position.
                if (pos == 0 || 
                    pos == -1)
                {
                    valve.PositionSwitchMode = SwitchPositionEnum.Off;
                    valve.Position = valve.Default.Position;
                }
                else
                {
                    valve.PositionSwitchMode = SwitchPositionEnum.On;
                    valve.Position = pos;
                }
                    
            }

            // names
            for (int i = 1; i <= valve.PositionDescription.Count; i++)
            {
                currentValue = fwCmds[String.Format("{0}{1}", this.m_positionNameCommand, i)];
                if (currentValue != null)
                {
                    // Strips the first and last character, assuming the readback is wrapped in
                    // quotes; a value shorter than two characters throws.
                    var positionDesc = currentValue.Substring(1, currentValue.Length - 2);
                    // An empty name readback ("") falls back to the default description.
                    valve.PositionDescription[i - 1].Description = !String.IsNullOrEmpty(positionDesc) ?
                        positionDesc :
                        ((PositionDecriptionType)(valve.PositionDescription[i - 1]).Default).Description;

                    
                }
            }
        }

        /// <summary>
        /// Processes the valve M2 f.
        /// </summary>
        /// <param name="valve">The valve.</param>
        /// <param name="deviceValve">The readback valve</param>
        /// <param name="maxNumberOfPositions">The number of valve positions.</param>
        /// <param name="fwCmds">The fw CMDS.</param>
        protected void ProcessValveM2F(FlexCubeValveType valve, FlexCubeValveType deviceValve, int maxNumberOfPositions, List<string> fwCmds)
        {
            this.GenerateFwInstructionStrings();

            Int32 mPosAfterRun;
            switch(valve.PositionSwitchAfterRunMode)
            {
                case SwitchPositionAfterRunEnum.NumberOfPositionsToOne:
                    // Mirror of the F2M decoding: -N cycles down, -2 on/off, -1 cycles up, a
                    // positive value is a fixed position.
                    mPosAfterRun = -maxNumberOfPositions;
                    break;
                case SwitchPositionAfterRunEnum.OnToOff:
                    mPosAfterRun = -2;
                    break;
                case SwitchPositionAfterRunEnum.Position:
                    mPosAfterRun = valve.PositionAfterRun;
                    break;
                case SwitchPositionAfterRunEnum.OneToNumberOfPositions:
                    mPosAfterRun = -1;
                    break;
                default:
                    // Error and any other mode are sent as 0.
                    mPosAfterRun = 0;
                    break;
            }
            fwCmds.Add(String.Format(FORMAT_STRING, this.m_positionAfterRunCommand, mPosAfterRun));

            // Off is sent as position 0, which F2M reads back as Off.
            String positionCmdString = (valve.PositionSwitchMode == SwitchPositionEnum.On) ? valve.Position.ToString(CultureInfo.InvariantCulture) : "0";
            fwCmds.Add(String.Format(FORMAT_STRING, this.m_positionCommand, positionCmdString));

            //Special for MTL: as virtual position is not changed insofar this cannot be used as a trigger for trigger mask.
            fwCmds.Add(String.Format(FORMAT_STRING, this.m_directSwitchCommand, positionCmdString));

            // Position description has to be set beofre position valve is switched because firmware change the corresponding 
            // name after position switching automatically.
            for (int i = 1; i <= valve.PositionDescription.Count; i++)
            {
                
                // Only names that differ from the device readback are sent; the device method must
                // have at least as many descriptions.
                if (!valve.PositionDescription[i - 1].Description.Equals(deviceValve.PositionDescription[i - 1].Description))
                {
                    if (valve.PositionDescription[i - 1].Description.Contains(@"""") == false)
                    {
                        // add quotes around name if not present
                        fwCmds.Add(String.Format(FORMAT_STRING_POS_NAME,
                                                 this.m_positionNameCommand,
                                                 i,
                                                 valve.PositionDescription[i - 1].Description)
                                  );
                    }
                    else
                    {
                        // quotes allready present
                        fwCmds.Add(String.Format(FORMAT_STRING_POS_NAME,
                                                 this.m_positionNameCommand,
                                                 i,
                                                 valve.PositionDescription[i - 1].Description)
                                  );
                    }
                }
            }

        }
    }
}
